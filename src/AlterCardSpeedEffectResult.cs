/*
 * Shifts a card's speed by a fixed amount, clamped to the SPEED_SLOWEST..SPEED_FASTEST range, and
 * returns whether the speed changed.
 */
using UnityEngine;

public class AlterCardSpeedEffectResult : EffectResult
{
	protected int _alterAmount;
	
	public AlterCardSpeedEffectResult(int alterAmount, string whose)
	{
		_alterAmount = alterAmount;
		
		if (alterAmount < 0)
		{
			_description = "Reduce speed of\n" + whose + " card by " + -alterAmount;
			_isMetDescription = "Speed reduced by " + -alterAmount;
		}
		else
		{
			_description = "Increase speed of\n" + whose + " card by " + alterAmount;
			_isMetDescription = "Speed increased by " + alterAmount;
		}
	}
	
	public override bool AlterCard(Card card)
	{
		int oldSpeed = card.speed;
		
		card.speed += _alterAmount;
		// The clamp keeps speed within 0..4. Speed 3 with +2 gives 5, which is set to 4. A card
		// already at 4 stays at 4 and returns false.
		if (card.speed > Card.SPEED_FASTEST)
		{
			card.speed = Card.SPEED_FASTEST;
		}
		if (card.speed < Card.SPEED_SLOWEST)
		{
			card.speed = Card.SPEED_SLOWEST;
		}
		return card.speed != oldSpeed;
	}

	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
