using System;


/**
 * the Automaton has one normal attack, two special strikes, leg stomp, mighty roar and a few special defenses.
 *
 * 9	Automaton			1 Defence 2		Txt: Ghost out of harm's way; that machine is so slow.	2	0	1	3	2	Effect applied when opponent has this card: ReduceDamageEffectResult:100
 *	echo '<card id="ghost_the_machine" name="Ghost the Machine" type="2" damage="0" protection="1" speed="3" scavage="2" cooldown="3">
   <icon   elementName="automaton"/>
   <label><![CDATA[Ghost the Machine]]></label>
   <duringHit appliesTo="0">
           <reduceDamage value="100" changeDescription="Dodge all damage"/>
   </duringHit> 
 </card>
 */

public class GhostTheMachineCard : EighthContinentCard {
	public GhostTheMachineCard() {
		id = "ghost_the_machine";
		name = "Ghost the Machine";
		label = "Ghost the\nMachine";
		description = "Ghost out of harm's way; that machine is so slow.";
		cardDescription = "Ghost out\nof harm's way;\nthat machine is\nso slow.";
		type = TYPE_ENEMY_SPECIFIC;
		damage = 0;
		protection = 1;
		speed = SPEED_FAST;
		cooldown = 3;
		school = SCHOOL_GENERAL;
		
		// Effect target code 0 makes the damage reduction act during the hit. A value of 100
		// removes all damage, but only when FasterEffectCondition holds.
		duringHitEffect = new Effect();
		duringHitEffect.appliesTo = Effect.APPLIES_TO_SELF;
		duringHitEffect.result = new ReduceDamageEffectResult(100, "Dodge all damage", "dodged");
		duringHitEffect.condition = new FasterEffectCondition();
		duringHitEffect.soundEffectResourceId = "sounds/woosh_3";
	}
	
	/// <summary>
	/// Covers all three automaton variants, so a new automaton id must be added here as well as to
	/// the decks.
	/// </summary>
	public override bool AppliesToOpponent(String opponentParticipantId) {
		if ("automaton".Equals(opponentParticipantId) ||
		    "weakened_automaton".Equals(opponentParticipantId) ||
		    "automaton_mark_2".Equals(opponentParticipantId)) {
			return true;
		}
		return false;
	}
}
