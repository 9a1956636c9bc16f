/*
 * Cancels the whole base damage dealt by returning its negative.
 */
using UnityEngine;

public class MissedEffectResult : EffectResult
{
	public MissedEffectResult()
	{
		_description = "Miss altogether, doing\nno damage";
		_isMetDescription = "missed";
	}

	public override int GetDamageDealtDelta(Card card, Card opponentsCard)
	{
		// Attack 6 against defence 2 gives 4 dealt, so the delta is -4 and the total comes to 0.
		return -card.GetDamageDealt(opponentsCard);
	}
	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
