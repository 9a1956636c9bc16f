/// <summary>
/// Holds when the owning card's raw attack is strictly greater than the opposing card's, ignoring
/// defence; a tie fails.
/// </summary>
public class HigherDamageEffectCondition : EffectCondition
{
	public HigherDamageEffectCondition()
	{
		_description = "Your raw attack exceeds\nyour opponent's";
		_isMetReason = "overpowered";
	}

	public override bool IsMet(Card opposing)
	{
		return parent.parent.damage > opposing.damage;
	}
	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
