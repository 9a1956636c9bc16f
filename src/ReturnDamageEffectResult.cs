/// <summary>
/// Adds a percentage of the opposing card's raw attack to the damage dealt, truncated: 25% of
/// attack 10 is 2.5, giving 2. Defence plays no part.
/// </summary>
public class ReturnDamageEffectResult : EffectResult
{
	protected int _percent;
	
	public ReturnDamageEffectResult(string reason, string isMetDescription, int percent)
	{
		_percent = percent;
		_description = "Return " + _percent + "% of opponent's\ndamage; " + reason;
		_isMetDescription = isMetDescription;
	}
	
	public override int GetDamageDealtDelta(Card card, Card opponentsCard)
	{
		return (int)((_percent / (float)100) * opponentsCard.damage);
	}
	
	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
