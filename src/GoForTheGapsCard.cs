using System;


/**
 * 5	Leopard lacewing		Go for the gaps	Txt: Target the weak spots in the insect's exoskeleton.	2	3	0	2	2	Effect applied when opponentHasCard: AlterCardProtectionEffectResult:-2
 *	echo '<card id="go_for_the_gaps" name="Go For The Gaps" type="2" damage="3" protection="0" speed="2" scavage="2" maxUses="2">
   <label><![CDATA[Go For The Gaps]]></label>
   <afterHit appliesTo="3">
              <alterCardProtection value="-2"/>
   </afterHit>
 </card>';
 */

public class GoForTheGapsCard : EighthContinentCard {
	public GoForTheGapsCard() {
		id = "go_for_the_gaps";
		name = "Go For The Gaps";
		label = "Go For\nThe Gaps";
		description = "Target the weak spots in the insect's exoskeleton.";
		cardDescription = "Target the weak\nspots in the insect's\nexoskeleton.";
		type = TYPE_ENEMY_SPECIFIC;
		damage = 3;
		protection = 0;
		speed = SPEED_MEDIUM;
		maxUses = 2;
		cooldown = 3;

		// Lowers the opponent's card protection by 2 after every hit.
		afterHitEffect = new Effect();
		afterHitEffect.appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD;
		afterHitEffect.result = new AlterCardProtectionEffectResult(-2, "opponent's");
		afterHitEffect.condition = new AlwaysEffectCondition();
		afterHitEffect.soundEffectResourceId = "sounds/scavange/bloody_guts_splat_004";
	}
	
	/// <summary>
	/// Works against every insect opponent id listed here. The velvet mite ids are not included.
	/// </summary>
	public override bool AppliesToOpponent(String opponentParticipantId) {
		if ("tarantula_hawk".Equals(opponentParticipantId) ||
		    "tarantula_hawk_pair".Equals(opponentParticipantId) ||
		    "earwig_nymph".Equals(opponentParticipantId) ||
		    "cockroach".Equals(opponentParticipantId) ||
		    "cockroach_group".Equals(opponentParticipantId) ||
		    "silverfish".Equals(opponentParticipantId) ||
		    "silverfish_group".Equals(opponentParticipantId) ||
		    "silverfish_group_2".Equals(opponentParticipantId)) {
			return true;
		}
		return false;
	}
}
