/// <summary>
/// Holds when the owning card, reached through its parent effect, is strictly faster than the
/// opposing card; equal speeds fail, and the default reason is "faster".
/// </summary>
public class FasterEffectCondition : EffectCondition
{
	public FasterEffectCondition() : this("faster")
	{
	}
	
	public FasterEffectCondition(string isMetReason)
	{
		_description = "You're faster than your\nopponent";
		_isMetReason = isMetReason;
	}
	
	public override bool IsMet(Card opposing)
	{
		return parent.parent.speed > opposing.speed;
	}
	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
