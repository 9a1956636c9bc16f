/// <summary>
/// Holds when the owning card, reached through its parent effect, is strictly slower than the
/// opposing card; equal speeds fail, and the default reason is "too slow".
/// </summary>
public class SlowerEffectCondition : EffectCondition
{
	public SlowerEffectCondition() : this("too slow")
	{
	}
	
	public SlowerEffectCondition(string isMetReason)
	{
		_description = "You're slower than your\nopponent";
		_isMetReason = isMetReason;
	}
	
	public override bool IsMet(Card opposing)
	{
		return parent.parent.speed < opposing.speed;
	}
	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
