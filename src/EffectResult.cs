/*
 * Base for effect outcomes, with three hooks: a change to damage dealt, a change to damage
 * received and a direct change to a card. The defaults do nothing, so subclasses override only
 * what they affect, using positive deltas to add damage and negative ones to remove it.
 */
using UnityEngine;

public abstract class EffectResult: PlayerPrefsSerializable
{
	protected Effect _parent;

	protected string _description;
	protected string _isMetDescription;

	public abstract void Save(string keyPrefix);
	public abstract void Load(string keyPrefix);

	public EffectResult()
	{
	}

	public Effect parent
	{
		get { return _parent; }
		set { _parent = value; }
	}
	
	public string description
	{
		get { return _description; }
		set { _description = value; }
	}

	public string isMetDescription
	{
		get { return _isMetDescription; }
		set { _isMetDescription = value; }
	}

	public virtual int GetDamageDealtDelta(Card card, Card opponentsCard)
	{
		return 0;
	}

	public virtual int GetDamageReceivedDelta(Card card, Card opponentsCard)
	{
		return 0;
	}
	
	public virtual bool AlterCard(Card card)
	{
		// The default changes nothing and so returns false.
		return false;
	}
}
