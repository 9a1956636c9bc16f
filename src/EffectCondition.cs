/*
 * Base for tests made against the opposing card. Subclasses read their own card through
 * parent.parent, so Effect's condition setter must link parent before IsMet runs. isMetReason is a
 * short label and may be null.
 */
using UnityEngine;

public abstract class EffectCondition: PlayerPrefsSerializable
{
	protected Effect _parent;

	protected string _description;
	protected string _isMetReason;

	public EffectCondition()
	{
	}

	public abstract bool IsMet(Card opposing);
	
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
	
	public string isMetReason
	{
		get { return _isMetReason; }
		set { _isMetReason = value; }
	}

	public abstract void Save(string keyPrefix);
	public abstract void Load(string keyPrefix);
}
