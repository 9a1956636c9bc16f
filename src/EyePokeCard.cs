/**
 * 1	Silverfish			Poke			Txt: Silverfish have small, vulnerable eyes.		2	3	3	2	Effect applied when opponent has this card: AlterCardSpeedEffectResult: -1
 *	echo '<card id="eye_poke" name="Eye Poke" type="2" damage="2" protection="3" speed="3" scavage="2" cooldown="3" maxUses="2">
   <icon elementName="silverfish"/>
   <label><![CDATA[Eye Poke]]></label>
   <afterHit
               appliesTo="3">
               <alterCardSpeed value="-1"/>
   </afterHit>
 </card>';
 */

public class EyePokeCard : EighthContinentCard {
	public EyePokeCard() {
		id = "eye_poke";
		name = "Eye Poke";
		description = "Silverfish have small, vulnerable eyes.";
		cardDescription = "Silverfish have\nsmall, vulnerable eyes.";
		type = TYPE_ENEMY_SPECIFIC;
		damage = 2;
		protection = 3;
		speed = SPEED_FAST;
		maxUses = 2;
		cooldown = 3;
		iconElementName = "silverfish";

		afterHitEffect = new Effect();
		afterHitEffect.appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD;
		afterHitEffect.result = new AlterCardSpeedEffectResult(-1, "opponent's");
		afterHitEffect.condition = new AlwaysEffectCondition();
		afterHitEffect.soundEffectResourceId = "sounds/scavange/bloody_guts_splat_004";
	}
	
	/// <summary>
	/// silverfish_group_2 is accepted here even though this deck class has no deck with that id.
	/// </summary>
	public override bool AppliesToOpponent(string opponentParticipantId) {
		if ("silverfish".Equals(opponentParticipantId) || 
		    "silverfish_group".Equals(opponentParticipantId) ||
		    "silverfish_group_2".Equals(opponentParticipantId)) {
			return true;
		}
		return false;
	}
}
