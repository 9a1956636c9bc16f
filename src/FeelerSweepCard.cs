/**
 * A velvet mite has 4 attacks, but no special defenses.
 *
 * 4	Velvet Mite			Feeler sweep	Txt: Their front legs are their feelers, perhaps their only weakness.	2	3	3	2	Effect applied when opponent has this card: AlterCardSpeedEffectResult:-1
 *	echo '<card id="feeler_sweep" name="Feeler Sweep" type="2" damage="2" protection="3" speed="3" scavage="2" cooldown="3" maxUses="2">
   <icon elementName="velvet_mite"/>
   <label><![CDATA[Feeler Sweep]]></label>
   <afterHit
               appliesTo="3">
               <alterCardSpeed value="-1"/>
   </afterHit>
 </card>';
 */

public class FeelerSweepCard : EighthContinentCard {
	public FeelerSweepCard() {
		id = "feeler_sweep";
		name = "Feeler Sweep";
		description = "Their front legs are their feelers,\nperhaps their only weakness.";
		cardDescription = "Their front legs\nare their feelers,\nperhaps their only\nweakness.";
		type = TYPE_ENEMY_SPECIFIC;
		damage = 2;
		protection = 3;
		speed = SPEED_FAST;
		maxUses = 2;
		cooldown = 3;
		iconElementName = "velvet_mite";

		afterHitEffect = new Effect();
		afterHitEffect.appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD;
		afterHitEffect.result = new AlterCardSpeedEffectResult(-1, "opponent's");
		afterHitEffect.condition = new AlwaysEffectCondition();
		afterHitEffect.soundEffectResourceId = "sounds/scavange/bloody_guts_splat_004";
	}
	
	/// <summary>
	/// Offered only against the single velvet mite and the velvet mite group.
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
