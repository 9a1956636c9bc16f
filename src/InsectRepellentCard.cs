using System;


/**
 * 5	Paper Wasp			Insect Repellent/Rebuff	Txt: A squirt of this noxious chemical should repulse any insect!	2	2	0	3	1	Effect applied when opponent has this card: ReduceDamageEffectResult: 100
 *	echo '<card id="insect_repellent" name="Insect Repellent" type="2" damage="2" protection="0" speed="3" scavage="2" maxUses="1">
   <icon elementName="insect_repellent"/>
   <label><![CDATA[Insect Repellent]]></label>
   <hitSound name="sounds/squirt"/>
   <duringHit appliesTo="0">
              <reduceDamage value="100" changeDescription="Opponent recoils;&#10;you avoid all damage"/>
   </duringHit>
 </card>';
 */

public class InsectRepellentCard : EighthContinentCard {
	public InsectRepellentCard() {
		id = "insect_repellent";
		name = "Insect Repellent";
		label = "Insect\nRepellent";
		description = "A squirt of this noxious chemical should repulse any insect!";
		cardDescription = "A squirt of\nthis noxious chemical\nshould repulse any\ninsect!";
		type = TYPE_ENEMY_SPECIFIC;
		damage = 2;
		protection = 0;
		speed = SPEED_FAST;
		maxUses = 1;
		iconElementName = "insect_repellent"; attackSoundEffectResourceId = "sounds/squirt";

		// This card's reduction has an always condition, so it cancels all incoming damage without
		// the speed check that Ghost the Machine applies.
		duringHitEffect = new Effect();
		duringHitEffect.appliesTo = Effect.APPLIES_TO_SELF;
		duringHitEffect.result = new ReduceDamageEffectResult(100, "Opponent recoils;\nyou avoid all damage");
		duringHitEffect.condition = new AlwaysEffectCondition();
	}
	
	/// <summary>
	/// Uses the same insect id list as Go For The Gaps, so keep the two lists in step when
	/// opponents are added.
	/// </summary>
	public override bool AppliesToOpponent(string opponentParticipantId) {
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
