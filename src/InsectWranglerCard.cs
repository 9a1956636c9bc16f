using System;


/**
 * An insect wrangler has 8 damage and 2 uses
 *
 * 5	Insect Wrangler	Manual removal				Damage: 8, Protection: 0, Speed: 3, Uses: 2	2	8	0	3	2	Effect applied when opponent has this card: AlterCardDamageEffectResult: -2
 *	echo '<card id="insect_wrangler" name="Insect Wrangler" type="2" damage="8" protection="0" speed="3" scavage="2" cooldown="3" maxUses="2">
   <icon elementName="tarantula_hawk"/>
   <hitSound name="sounds/thump"/>
   <label><![CDATA[Insect Wrangler]]></label>
   <afterHit appliesTo="3">
              <alterCardDamage value="-2"/>
   </afterHit>
 </card>';
 */
public class InsectWranglerCard : EighthContinentCard {
	public InsectWranglerCard() {
		id = "insect_wrangler";
		name = "Insect Wrangler";
		label = "Insect\nWrangler";
		description = "Your crafted gloves will handle insect problems!";
		cardDescription = "Your crafted\ngloves will\nhandle insect problems!";
		type = TYPE_ENEMY_SPECIFIC;
		damage = 8;
		protection = 0;
		speed = SPEED_FAST;
		maxUses = 2;
		cooldown = 3;
		hitSoundEffectResourceId = "sounds/thump";
		iconElementName = "tarantula_hawk";

		// Each hit lowers the opponent's card damage by 2.
		afterHitEffect = new Effect();
		afterHitEffect.appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD;
		afterHitEffect.result = new AlterCardDamageEffectResult(-2, "opponent's");
		afterHitEffect.condition = new AlwaysEffectCondition();
	}
	
	/// <summary>
	/// Offered only against the tarantula hawk decks.
	/// </summary>
	public override bool AppliesToOpponent(string opponentParticipantId) {
		if ("tarantula_hawk".Equals(opponentParticipantId) ||
		    "tarantula_hawk_pair".Equals(opponentParticipantId)) {
			return true;
		}
		return false;
	}
}
