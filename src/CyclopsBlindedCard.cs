/// <summary>
/// Defines a fast 3-damage enemy-specific card for automaton opponents, with a cooldown of 3. It
/// never sets maxUses, so it keeps the INFINITE uses that the EighthContinentCard constructor
/// assigns. During a hit, when FasterEffectCondition holds, its effect reduces damage to its owner
/// by 100, passes an extra "dodged" label and plays a woosh sound. AppliesToOpponent matches three
/// automaton ids exactly.
/// </summary>
public class CyclopsBlindedCard : EighthContinentCard
{
    public CyclopsBlindedCard()
    {
        id = "cyclops_blinded";
        name = "Cyclops Blinded";
        label = "Cyclops\nBlinded";
        description = "It can't hit what it can't see; deal a blow from the machine's blind spot.";
        cardDescription = "It can't hit\nwhat it can't see;\ndeal a blow from\nthe machine's\nblind spot.";
        type = TYPE_ENEMY_SPECIFIC;
        damage = 3;
        protection = 0;
        speed = SPEED_FAST;
        cooldown = 3;
        school = SCHOOL_GENERAL;

        duringHitEffect = new Effect();
        duringHitEffect.appliesTo = Effect.APPLIES_TO_SELF;
        duringHitEffect.result = new ReduceDamageEffectResult(100, "Dodge all damage", "dodged");
        duringHitEffect.condition = new FasterEffectCondition();

        duringHitEffect.soundEffectResourceId = "sounds/woosh_3";
    }
    public override bool AppliesToOpponent (string opponentParticipantId)
    {
        if ("automaton".Equals(opponentParticipantId) || "weakened_automaton".Equals(opponentParticipantId) || "automaton_mark_2".Equals(opponentParticipantId))
        {
            return true;
        }
        return false;
    }
}
