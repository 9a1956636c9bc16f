/*
 * Cancels the part of the opponent's attack that gets through this card's defence. When nothing
 * gets through, damage received is left unchanged.
 */
using UnityEngine;

public class NullifyOpponentsAttackEffectResult : EffectResult
{
	public NullifyOpponentsAttackEffectResult()
	{
		_description = "Nullify opponent\ncard's attack";
		_isMetDescription = "nullified opponent";
	}

	public override int GetDamageReceivedDelta(Card card, Card opponentsCard)
	{
		if (opponentsCard.damage > card.protection)
		{
			// Opponent attack 7 against defence 3 lets 4 through, so -4 is returned.
			return -(opponentsCard.damage - card.protection);
		}
		else if (opponentsCard.damage < card.protection)
		{
			return 0;
		}
		else
		{
			return 0;
		}
	}
	
	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
