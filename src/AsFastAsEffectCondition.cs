/// <summary>
/// Holds when the owning card's speed, reached through the parent effect and then its card, is at
/// least the opposing card's, so equal speeds count; the default reason is "fast enough".
/// </summary>
public class AsFastAsEffectCondition : EffectCondition
{
	public AsFastAsEffectCondition() : this("fast enough")
	{
	}
	
	public AsFastAsEffectCondition(string isMetReason)
	{
		_description = "You're at least as\nfast as your opponent";
		_isMetReason = isMetReason;
	}
	
	public override bool IsMet(Card opposing)
	{
		return parent.parent.speed >= opposing.speed;
	}

	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
