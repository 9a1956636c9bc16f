/*
 * Pairs a condition with a result for one card, along with a target code and a sound id. The
 * condition and result setters link each part back to this effect, and the card's effect setters
 * link this effect to the card. Together these links let conditions reach the owning card through
 * parent.parent.
 */
using UnityEngine;


public class Effect: PlayerPrefsSerializable
{
    /****************************************
	 * Constants
	 ****************************************/

	public const int APPLIES_TO_SELF = 0;
	public const int APPLIES_TO_OPPONENT = 1;
	public const int APPLIES_TO_OWN_CARD = 2;
	public const int APPLIES_TO_OPPONENTS_CARD = 3;
	
	/*******************************************
	 * members
	 *******************************************/

	protected string _name;
	protected Card _parent;
	
	protected EffectCondition _condition;
	protected EffectResult _result;
	
	protected int _appliesTo;

	protected string _soundEffectResourceId;

	public Effect()
	{
	}

	/*****************************
	 * GETTERS & SETTERS
	 ****************************/
	
	public string name
	{
		get { return _name; }
		set { _name = value; }
	}
	
	public Card parent
	{
		get { return _parent; }
		set { _parent = value; }
	}
	
	public EffectResult result
	{
		get
		{
			return _result;
		}
		set
		{
			_result = value;
			// The value must be non-null, since its parent link is set right away.
			_result.parent = this;
		}
	}

	public EffectCondition condition
	{
		get
		{
			return _condition;
		}	
		set
		{
			_condition = value;
			// Conditions read the owning card through this link, so it must be set before IsMet is
			// called.
			_condition.parent = this;
		}
	}
	
	public int appliesTo
	{
		get { return _appliesTo; }
		set { _appliesTo = value; }
	}
	
	public string soundEffectResourceId
	{
		get { return _soundEffectResourceId; }
		set { _soundEffectResourceId = value; }
	}
	
	public void Save(string keyPrefix)
	{
	}

	public void Load(string keyPrefix)
	{
	}
}
