/// <summary>
/// Holds when the opposing card's attack is positive and exceeds this card's defence, so an attack
/// that equals or falls below that defence fails.
/// </summary>
public class TookDamageEffectCondition : EffectCondition
{
	public TookDamageEffectCondition()
	{
		_description = "You don't block your\nopponent's full attack";
		_isMetReason = "not fully blocked";
	}

	public override bool IsMet(Card opposing)
	{
		return opposing.damage > 0 && opposing.damage > parent.parent.protection;
	}

	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
