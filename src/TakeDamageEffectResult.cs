/*
 * Adds a fixed amount to the damage received, whatever the two cards' stats are. The description
 * embeds the amount and the caller's reason text.
 */
using UnityEngine;

public class TakeDamageEffectResult : EffectResult
{
	protected int _damage;

	public TakeDamageEffectResult(string reason, string isMetDescription, int damage)
	{
		_damage = damage;
		_description = "Take " + damage + " damage from\n" + reason;
		_isMetDescription = isMetDescription;
	}

	public override int GetDamageReceivedDelta(Card card, Card opponentsCard)
	{
		return _damage;
	}
	
	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
