/**
 * A velvet mite has 4 attacks, but no special defenses.
 *
 * 4	Velvet Mite			Evasive techniques	Txt: Velvet mites suck blood. Evading their fangs is most wise!	2	3	3	2	Effect applied when Velvet mite has this card: AlterCardSpeedEffectResult:-1
 *	echo '<card id="evade_the_fangs" name="Evade the Fangs" type="2" damage="2" protection="3" speed="3" scavage="2" cooldown="3" maxUses="2">
   <icon elementName="velvet_mite"/>
   <label><![CDATA[Evade the Fangs]]></label>
   <afterHit appliesTo="3">
       <alterCardSpeed value="-1"/>
   </afterHit>
 </card>';
  */


public class EvadeTheFangsCard : EighthContinentCard {
	public EvadeTheFangsCard() {
		id = "evade_the_fangs";
		name = "Evade the Fangs";
		label = "Evade the\nFangs";
		description = "Velvet mites suck blood. Evading their fangs\nis most wise!";
		cardDescription = "Velvet mites\nsuck blood. Evading\ntheir fangs is\nmost wise!";
		type = TYPE_ENEMY_SPECIFIC;
		damage = 2;
		protection = 3;
		speed = SPEED_FAST;
		maxUses = 2;
		cooldown = 3;
		iconElementName = "velvet_mite";
		
		// Effect target code 3 is the one these cards use for lowering the opponent's card stats
		// after a hit. Here it slows the opponent's card by 1.
		afterHitEffect = new Effect();
		afterHitEffect.appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD;
		afterHitEffect.result = new AlterCardSpeedEffectResult(-1, "opponent's");
		afterHitEffect.condition = new AlwaysEffectCondition();
		afterHitEffect.soundEffectResourceId = "sounds/woosh_3";
	}
	
	/// <summary>
	/// The check uses ordinal string equality, so the id must match exactly and a null id returns
	/// false.
	/// </summary>
	public override bool AppliesToOpponent(string opponentParticipantId) {
		if ("velvet_mite".Equals(opponentParticipantId)) {
			return true;
		}
		if ("velvet_mite_group".Equals(opponentParticipantId)) {
			return true;
		}
		return false;
	}
}
