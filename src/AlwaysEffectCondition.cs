/// <summary>
/// Condition that holds for every opposing card; its null isMetReason leaves no reason text to show
/// when it is met.
/// </summary>
public class AlwaysEffectCondition : EffectCondition
{
	public AlwaysEffectCondition()
	{
		_description = "Always";
		_isMetReason = null;
	}

	public override bool IsMet(Card opposing)
	{
		return true;
	}
	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
