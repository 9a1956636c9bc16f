/*
 * Lowers the damage received by a fixed number of health points, and uses the reason text itself
 * as its met description.
 */
using UnityEngine;

public class RecoverEffectResult : EffectResult
{
	protected int _bodyPointAmount;

	public RecoverEffectResult(string reason, int bodyPointAmount)
	{
		_bodyPointAmount = bodyPointAmount;
		_description = "Recover " + bodyPointAmount + " health from\n" + reason;
		_isMetDescription = reason;
	}

	public override int GetDamageReceivedDelta(Card card, Card opponentsCard)
	{
		// An amount of 3 gives -3; the negative sign makes it a reduction of damage received.
		return -_bodyPointAmount;
	}
	
	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
