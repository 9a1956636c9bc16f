/// <summary>
/// Holds when the owning card's raw attack is at most the opposing card's, the exact complement of
/// HigherDamageEffectCondition, so ties land here.
/// </summary>
public class LowerDamageEffectCondition : EffectCondition
{
	public LowerDamageEffectCondition()
	{
		_description = "Your opponent's raw attack\nexceeds or equals yours";
		_isMetReason = "overpowering";
	}

	public override bool IsMet(Card opposing)
	{
		return parent.parent.damage <= opposing.damage;
	}
	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
