/// <summary>
/// Passes only when the opposing card's id equals one of seven factory ids for kicks, from the
/// kickboxing front kick, roundhouse and sweep kick to the street fighting flying kick; every other
/// card fails. Save and Load are empty because nothing changes after construction.
/// </summary>
public class AgainstLegAttackEffectCondition : EffectCondition {
	public AgainstLegAttackEffectCondition() {
		_description = "Against any leg attack";
		_isMetReason = "leg attack";
	}
	
	public override bool IsMet(Card opposing) {
		return opposing.id == EighthContinentCardFactory.CARD_ID_KICKBOXING_FRONT_KICK ||
			opposing.id == EighthContinentCardFactory.CARD_ID_KICKBOXING_ROUNDHOUSE ||
				opposing.id == EighthContinentCardFactory.CARD_ID_KICKBOXING_SWEEP_KICK ||
				opposing.id == EighthContinentCardFactory.CARD_ID_KARATE_SIDE_KICK ||
				opposing.id == EighthContinentCardFactory.CARD_ID_KARATE_HOOK_KICK ||
				opposing.id == EighthContinentCardFactory.CARD_ID_STREET_FIGHTING_BOOT ||
				opposing.id == EighthContinentCardFactory.CARD_ID_STREET_FIGHTING_FLYING_KICK;
	}

	public override void Save(string keyPrefix) {
	}

	public override void Load(string keyPrefix) {
	}
}
