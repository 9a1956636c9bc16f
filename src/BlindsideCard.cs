/// <summary>
/// Defines a 2-damage enemy-specific card for silverfish opponents, with two uses and a cooldown of
/// 4. It sets no label or hit sound, so those keep their base-class values. Its during-hit effect
/// applies to the card's owner and, under AlwaysEffectCondition, reduces damage by 100 on every
/// use. AppliesToOpponent accepts three exact silverfish ids.
/// </summary>
public class BlindsideCard : EighthContinentCard
{

    public BlindsideCard()
    {
        id = "blindside";
        name = "Blindside";
        description = "Use the poor silverfish vision to get a free strike.";
        cardDescription = "Use the poor silverfish\nvision to get a free strike.";
        type = TYPE_ENEMY_SPECIFIC;
        damage = 2;
        protection = 0;
        speed = SPEED_MEDIUM;
        maxUses = 2;
        cooldown = 4;


        iconElementName = "silverfish";

        duringHitEffect = new Effect();
        duringHitEffect.appliesTo = Effect.APPLIES_TO_SELF;
        duringHitEffect.result = new ReduceDamageEffectResult(100, "Keep out of\nsight; avoid all damage");
        duringHitEffect.condition = new AlwaysEffectCondition();
    }

    public override bool AppliesToOpponent(string opponentParticipantId)
    {
        if ("silverfish".Equals(opponentParticipantId) || "silverfish_group".Equals(opponentParticipantId) || "silverfish_group_2".Equals(opponentParticipantId))
        {
            return true;
        }
        return false;
    }
}
