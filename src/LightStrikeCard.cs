/**
 * 2	Cockroach group		Light strike	Txt: Cockroaches are sensitive to bright light.	2	3	3	2	Effect applied when opponent has this card: AlterCardDamageEffectResult:-2
 *	echo '<card id="light_strike" name="Light Strike" type="2" damage="3" protection="3" speed="2" scavage="2" maxUses="1">
   <icon elementName="cockroach"/>
   <label><![CDATA[Light Strike]]></label>
   <afterHit appliesTo="3">
               <alterCardDamage value="-2"/>
   </afterHit>
 </card>';
 */

public class LightStrikeCard : EighthContinentCard {
	public LightStrikeCard() {
		id = "light_strike";
		name = "Light Strike";
		description = "Cockroaches are sensitive to bright light.";
		cardDescription = "Cockroaches are\nsensitive to bright\nlight.";
		type = TYPE_ENEMY_SPECIFIC;
		damage = 3;
		protection = 3;
		speed = SPEED_MEDIUM;
		maxUses = 1;
		iconElementName = "cockroach";

		afterHitEffect = new Effect();
		afterHitEffect.appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD;
		afterHitEffect.result = new AlterCardDamageEffectResult(-2, "opponent's");
		afterHitEffect.condition = new AlwaysEffectCondition();
	}
	
	/// <summary>
	/// Offered only against the two cockroach opponents.
	/// </summary>
	public override bool AppliesToOpponent(string opponentParticipantId) {
		if ("cockroach".Equals(opponentParticipantId) || "cockroach_group".Equals(opponentParticipantId)) {
			return true;
		}
		return false;
	}
}
