/// <summary>
/// Defines a 6-damage, medium-speed enemy-specific card with two uses and a cooldown of 3, for
/// earwig nymph and cockroach opponents. While the hit resolves, its effect reduces damage to its
/// owner by 100 when FasterEffectCondition holds. AppliesToOpponent matches three participant ids
/// exactly and returns false for any other id.
/// </summary>
public class ArthropodStompCard : EighthContinentCard
{
    public ArthropodStompCard()
    {
        id = "arthropod_stomp";
        name = "Arthropod Stomp";
        label = "Arthropod\nStomp";
        description = "A stunning stomp that can nullify your\nopponent's strike, if you're fast enough!";
        cardDescription = "A stunning stomp\nthat can nullify\nyour opponent's\nstrike!";
        type = TYPE_ENEMY_SPECIFIC;
        damage = 6;
        protection = 0;
        speed = SPEED_MEDIUM;
        maxUses = 2;
        cooldown = 3;
        hitSoundEffectResourceId = "sounds/bite_1";

        duringHitEffect = new Effect();
        duringHitEffect.appliesTo = Effect.APPLIES_TO_SELF;
        duringHitEffect.result = new ReduceDamageEffectResult(100, "Stun opponent;\navoiding all damage");
        duringHitEffect.condition = new FasterEffectCondition();
    }

    public override bool AppliesToOpponent(string opponentParticipantId)
    {
        if ("earwig_nymph".Equals(opponentParticipantId) || "cockroach".Equals(opponentParticipantId) || "cockroach_group".Equals(opponentParticipantId))
        {
            return true;
        }
        return false;
    }
}
