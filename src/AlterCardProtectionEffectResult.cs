/*
 * Raises or lowers a card's defence by a fixed amount and describes the change by its absolute
 * value, so -2 reads "Defence reduced by 2".
 */
using UnityEngine;

public class AlterCardProtectionEffectResult : EffectResult
{
	protected int _alterAmount;
	
	public AlterCardProtectionEffectResult(int alterAmount, string whose)
	{
		_alterAmount = alterAmount;
		
		if (alterAmount < 0)
		{
			_description = "Reduce defence of\n" + whose + " card by " + -alterAmount;
			_isMetDescription = "Defence reduced by " + -alterAmount;
		}
		else
		{
			_description = "Increase defence of\n" + whose + " card by " + alterAmount;
			_isMetDescription = "Defence increased by " + alterAmount;
		}
	}
	
	public override bool AlterCard(Card card)
	{
		// No bound is applied here, so defence can drop below zero.
		card.protection += _alterAmount;
		return true;
	}

	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
