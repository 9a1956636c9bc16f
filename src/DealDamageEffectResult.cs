/*
 * Adds a fixed amount to the damage dealt, whatever the two cards' stats are. The description
 * embeds the amount and the caller's reason text.
 */
using UnityEngine;

public class DealDamageEffectResult : EffectResult
{
	protected int _damage;

	public DealDamageEffectResult(string reason, string isMetDescription, int damage)
	{
		_damage = damage;
		_description = "Deal " + damage + " damage with\n" + reason;
		_isMetDescription = isMetDescription;
	}

	public override int GetDamageDealtDelta(Card card, Card opponentsCard)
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
