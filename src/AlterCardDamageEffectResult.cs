/*
 * Raises or lowers a card's attack by a fixed amount. The text reports the change as a reduction
 * or an increase by its absolute value. AlterCard floors attack at zero and returns whether the
 * value actually changed.
 */
using UnityEngine;

public class AlterCardDamageEffectResult : EffectResult
{
	protected int _alterAmount;
	
	public AlterCardDamageEffectResult(int alterAmount, string whose)
	{
		_alterAmount = alterAmount;
		
		if (alterAmount < 0)
		{
			_description = "Reduce attack of\n" + whose + " card by " + -alterAmount;
			_isMetDescription = "Attack reduced by " + -alterAmount;
		}
		else
		{
			_description = "Increase attack of\n" + whose + " card by " + alterAmount;
			_isMetDescription = "Attack increased by " + alterAmount;
		}
	}
	
	public override bool AlterCard(Card card)
	{
		int oldDamage = card.damage;
		
		card.damage += _alterAmount;
		// Attack 2 with -5 gives -3, which is set to 0, and true is returned. A card already at 0
		// with -3 stays at 0 and returns false.
		if (card.damage < 0)
		{
			card.damage = 0;
		}
		
		if (card.damage != oldDamage)
		{
			return true;
		}
		
		return false;
	}

	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
