/// <summary>
/// Passes only when the opposing card's id equals one of seven factory ids for arm attacks, such as
/// the kickboxing forward jab or the dazing uppercut; every other card fails. Save and Load do
/// nothing, since the condition keeps no state beyond its fixed strings.
/// </summary>
public class AgainstArmAttackEffectCondition : EffectCondition {
	public AgainstArmAttackEffectCondition() {
		_description = "Against any arm attack";
		_isMetReason = "arm attack";
	}
	
	public override bool IsMet(Card opposing) {
		return opposing.id == EighthContinentCardFactory.CARD_ID_KICKBOXING_FORWARD_JAB ||
			opposing.id == EighthContinentCardFactory.CARD_ID_KARATE_PALM_HEEL_STRIKE ||
				opposing.id == EighthContinentCardFactory.CARD_ID_STREET_FIGHTING_ONE_TWO ||
				opposing.id == EighthContinentCardFactory.CARD_ID_WILD_PUNCH ||
				opposing.id == EighthContinentCardFactory.CARD_ID_KNUCKLE_SANDWICH ||
				opposing.id == EighthContinentCardFactory.CARD_ID_GENTLE_CUFF ||
				opposing.id == EighthContinentCardFactory.CARD_ID_DAZING_UPPERCUT;
	}

	public override void Save(string keyPrefix) {
	}

	public override void Load(string keyPrefix) {
	}
}
