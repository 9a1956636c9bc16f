/// <summary>
/// Cuts the damage received by a percentage of the card's base damage received, truncated toward
/// zero: 50% of 7 is 3.5, so -3 is returned. The shorter constructors build the description and met
/// texts from the percentage and chain to the full one.
/// </summary>
public class ReduceDamageEffectResult : EffectResult
{
	protected int _percent;
	
	public ReduceDamageEffectResult(int percent) : this(percent, "Reduces damage\ntaken by " + percent + "%")
	{
	}
	
	public ReduceDamageEffectResult(int percent, string description) : this(percent, description, "damage reduced by " + percent + "%")
	{
	}

	public ReduceDamageEffectResult(int percent, string description, string isMetDescription)
	{
		_percent = percent;
		_description = description;
		_isMetDescription = isMetDescription;
	}

	public override int GetDamageReceivedDelta(Card card, Card opponentsCard)
	{
		int damageReceived = card.GetDamageReceived(opponentsCard);
		int reduceDamageByPercentAmount = (int)((_percent / (float)100) * damageReceived);
		return -reduceDamageByPercentAmount;
	}
	
	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
