/*
 * Uses up a card's remaining uses by setting them to zero, and reports no change when they are
 * already zero.
 */
using UnityEngine;

public class LockCardEffectResult : EffectResult
{
	public LockCardEffectResult()
	{
		_description = "Prevent opponent from\nusing their card again";
		_isMetDescription = "Remaining available uses set to zero";
	}
	
	public override bool AlterCard(Card card)
	{
		// INFINITE is -1, not 0, so an unlimited card is locked as well.
		if (card.remainingUses != 0)
		{
			card.remainingUses = 0;
			return true;
		}
		else
		{
			return false;
		}
	}

	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
