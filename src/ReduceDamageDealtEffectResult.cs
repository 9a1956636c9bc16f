/*
 * Lowers damage dealt by a fixed amount, capped so that it removes no more than the card's base
 * damage dealt. A null description or met text falls back to defaults.
 */
using UnityEngine;

public class ReduceDamageDealtEffectResult : EffectResult
{
	protected int _reduceDamageDealtAmount;

	public ReduceDamageDealtEffectResult(int reduceDamageDealtAmount, string description = null, string isMetDescription = null)
	{
		_reduceDamageDealtAmount = reduceDamageDealtAmount;
		
		if (description != null)
		{
			_description = description;
		}
		else
		{
			_description = "Reduce damage dealt\nby " + reduceDamageDealtAmount;
		}
		
		if (isMetDescription != null)
		{
			_isMetDescription = isMetDescription;
		}
		else
		{
			_isMetDescription = "reduced damage";
		}
	}

	public override int GetDamageDealtDelta(Card card, Card opponentsCard)
	{
		int reduceDamageDealtAmount = -_reduceDamageDealtAmount;
		// Attack 5 against defence 2 gives a base of 3. Reducing by 4 gives -4, which is below -3,
		// so -3 is returned and the total stays at zero.
		if (reduceDamageDealtAmount < -card.GetDamageDealt(opponentsCard))
		{
			reduceDamageDealtAmount = -card.GetDamageDealt(opponentsCard);
		}
		return reduceDamageDealtAmount;
	}
	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
