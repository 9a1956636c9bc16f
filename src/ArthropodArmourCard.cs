/// <summary>
/// Defines an enemy-specific defensive card that is offered only against the tarantula hawk
/// opponents. It has 6 protection, no damage, fast speed, two uses and a cooldown of 3. After a
/// hit, its effect always applies a speed change of -1 to the opponent's card. AppliesToOpponent
/// returns true only for two exact participant ids.
/// </summary>
public class ArthropodArmourCard : EighthContinentCard
{
    public ArthropodArmourCard()
    {
        id = "arthropod_armour";
        name = "Arthropod Armour";
        label = "Arthropod\nArmour";
        description = "Your home-made armour will both\nprotect and repel!";
        cardDescription = "Your home-made\narmour will both\nprotect and repel!";
        type = TYPE_ENEMY_SPECIFIC;
        damage = 0;
        protection = 6;
        speed = SPEED_FAST;
        maxUses = 2;
        cooldown = 3;
        hitSoundEffectResourceId = "sounds/thump";

        iconElementName = "tarantula_hawk";

        afterHitEffect = new Effect();
        afterHitEffect.appliesTo = Effect.APPLIES_TO_OPPONENTS_CARD;
        afterHitEffect.result = new AlterCardSpeedEffectResult(-1, "opponent's");
        afterHitEffect.condition = new AlwaysEffectCondition();
    }

    public override bool AppliesToOpponent(string opponentParticipantId)
    {
        if ("tarantula_hawk".Equals(opponentParticipantId) || "tarantula_hawk_pair".Equals(opponentParticipantId))
        {
            return true;
        }
        return false;
    }
}
