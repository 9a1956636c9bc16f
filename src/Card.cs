/*
 * Holds one card's stats, use and cooldown counters, and three effect slots, and persists most of
 * them under PlayerPrefs sub-keys. The effect setters and Load point each effect back at this
 * card, which is how conditions reach the owning card through parent.parent. Reset restores uses
 * and clears cooldown, while each Cooldown call counts one step down and reports the call that
 * reaches zero. GetDamageDealt and GetDamageReceived give the raw attack-minus-defence values that
 * effect results then adjust.
 */
using UnityEngine;

public class Card : PlayerPrefsSerializable
{
	/// <summary>
	/// Sentinel for use counts that means no limit; it is the default for both max and remaining
	/// uses.
	/// </summary>
	public const int INFINITE = -1;
	
	public const int START_LEVEL = 0;
	public const int MAX_LEVEL = 5;
	
	public const int SPEED_SLOWEST = 0;
	public const int SPEED_SLOW = 1;
	public const int SPEED_MEDIUM = 2;
	public const int SPEED_FAST = 3;
	public const int SPEED_FASTEST = 4;
	
	/// <summary>
	/// Indexed by the SPEED_ constants, so SPEED_NAMES[SPEED_FAST] is "Fast"; a speed outside 0..4
	/// has no name here.
	/// </summary>
	public static readonly string[] SPEED_NAMES = {"Slowest", "Slow", "Medium", "Fast", "Fastest"};
	
	public const int TYPE_NORMAL = 0;
	public const int TYPE_VENUE = 1;
	public const int TYPE_ENEMY_SPECIFIC = 2;

	protected string _id;
	protected string _name;
	protected string _label;
	protected string _description;
	
	protected Deck _deck;

	protected int _type;
	
	protected int _damage;
	protected int _protection;
	protected int _speed;
	
	protected int _maxUses;
	protected int _remainingUses;
	
	protected int _cooldown;
	protected int _cooldownRemaining;
	
	protected Effect _beforeHitEffect;
	protected Effect _duringHitEffect;
	protected Effect _afterHitEffect;
	
	protected string _attackSoundEffectResourceId;
	protected string _hitSoundEffectResourceId;

	public Card()
	{
		_type = TYPE_NORMAL;
		_maxUses = INFINITE;
		_remainingUses = INFINITE;
	}

	/// <summary>
	/// Remaining uses go back to the maximum, INFINITE included, and any running cooldown is
	/// cancelled.
	/// </summary>
	public void Reset()
	{
		_remainingUses = _maxUses;
		_cooldownRemaining = 0;
	}
	
	/// <summary>
	/// Returns true only on the call that moves the counter from 1 to 0. At 0 the counter is left
	/// alone and false is returned, so it never goes negative.
	/// </summary>
	public virtual bool Cooldown()
	{
		bool cooldownEnded = false;
		
		if (_cooldownRemaining > 0)
		{
			_cooldownRemaining--;
			if (_cooldownRemaining == 0)
			{
				cooldownEnded = true;
			}
		}
		
		return cooldownEnded;
	}
	
	/// <summary>
	/// The default accepts every opponent; Deck.RemoveCardsThatDoNotApplyToOpponent drops cards
	/// whose override returns false.
	/// </summary>
	public virtual bool AppliesToOpponent(string opponentParticipantId)
	{
		return true;
	}
	
	public virtual void UpdateAppearance()
	{
	}

	/// <summary>
	/// Each field is written under a short sub-key of keyPrefix, and Load must read back the same
	/// sub-keys. Of the three effects, only the before-hit effect is written, and only when it is
	/// set.
	/// </summary>
	public virtual void Save(string keyPrefix)
	{
		PlayerPrefsSerializationUtils.SaveString(keyPrefix, "nm", _name);
		PlayerPrefsSerializationUtils.SaveString(keyPrefix, "desc", _description);
		
		PlayerPrefsSerializationUtils.SaveInt(keyPrefix, "type", _type);
		
		PlayerPrefsSerializationUtils.SaveInt(keyPrefix, "att", _damage);
		PlayerPrefsSerializationUtils.SaveInt(keyPrefix, "def", _protection);
		PlayerPrefsSerializationUtils.SaveInt(keyPrefix, "spd", _speed);

		PlayerPrefsSerializationUtils.SaveInt(keyPrefix, "maxUses", _maxUses);
		PlayerPrefsSerializationUtils.SaveInt(keyPrefix, "remUses", _remainingUses);
		
		if (_beforeHitEffect != null)
		{
			PlayerPrefsSerializationUtils.SaveSerializableItem(keyPrefix, "effect", _beforeHitEffect);
		}
	}

	public virtual void Load(string keyPrefix)
	{
		_name = PlayerPrefsSerializationUtils.LoadString(keyPrefix, "nm");
		_description = PlayerPrefsSerializationUtils.LoadString(keyPrefix, "desc");

		_type = PlayerPrefsSerializationUtils.LoadInt(keyPrefix, "type");

		_damage = PlayerPrefsSerializationUtils.LoadInt(keyPrefix, "att");
		_protection = PlayerPrefsSerializationUtils.LoadInt(keyPrefix, "def");
		_speed = PlayerPrefsSerializationUtils.LoadInt(keyPrefix, "spd");

		_maxUses = PlayerPrefsSerializationUtils.LoadInt(keyPrefix, "maxUses");
		_remainingUses = PlayerPrefsSerializationUtils.LoadInt(keyPrefix, "remUses");
			
		// Reattach the loaded effect to this card, since its condition reads the card through
		// parent.parent.
		_beforeHitEffect = (Effect)PlayerPrefsSerializationUtils.LoadSerializableItem(keyPrefix, "effect");
		if (_beforeHitEffect != null)
		{
			_beforeHitEffect.parent = this;
		}
	}

    /* GETTERS & SETTERS */

	public string id
	{
		get { return _id; }
		set { _id = value; }
	}

	public string name
	{
		get { return _name; }
		set { _name = value; }
	}

	public string label
	{
		// Falls back to the name while no separate label has been set.
		get { return _label == null ? _name : _label; }
		set { _label = value; }
	}

	public string description
	{
		get { return _description; }
		set { _description = value; }
	}

	public Deck deck
	{
		get { return _deck; }
		set { _deck = value; }
	}

	public int type
	{
		get { return _type; }
		set { _type = value; }
	}
	
	public int damage
	{
		get { return _damage; }
		set { _damage = value; }
	}
	
	public int protection
	{
		get { return _protection; }
		set { _protection = value; }
	}

	public int speed
	{
		get { return _speed; }
		set { _speed = value; }
	}

	public int maxUses
	{
		get { return _maxUses; }
		set
		{
			// Setting a new maximum also refills the remaining uses to it, so 3 gives 3 of 3.
			_maxUses = value;
			_remainingUses = value;
		}
	}

	public int remainingUses
	{
		get { return _remainingUses; }
		set { _remainingUses = value; }
	}

	public int cooldown
	{
		get { return _cooldown; }
		set
		{
			// Changing the cooldown length cancels any cooldown in progress.
			_cooldown = value;
			_cooldownRemaining = 0;
		}
	}

	public int cooldownRemaining
	{
		get { return _cooldownRemaining; }
		set { _cooldownRemaining = value; }
	}
	
	public Effect beforeHitEffect
	{
		get { return _beforeHitEffect; }
		set
		{
			_beforeHitEffect = value;
			// The value must be non-null, because its parent link is set at once; the same holds
			// for the other two effect setters.
			_beforeHitEffect.parent = this;
		}
	}
	
	public Effect duringHitEffect
	{
		get { return _duringHitEffect; }
		set
		{
			_duringHitEffect = value;
			_duringHitEffect.parent = this;
		}
	}
	
	public Effect afterHitEffect
	{
		get { return _afterHitEffect; }
		set
		{
			_afterHitEffect = value;
			_afterHitEffect.parent = this;
		}
	}
	
	public string attackSoundEffectResourceId
	{
		get { return _attackSoundEffectResourceId; }
		set { _attackSoundEffectResourceId = value; }
	}
	
	public string hitSoundEffectResourceId
	{
		get { return _hitSoundEffectResourceId; }
		set { _hitSoundEffectResourceId = value; }
	}

    /* for convenience */

	public virtual int GetDamageDealt(Card opponentsCard)
	{
		// This can be negative when the opponent's defence exceeds this card's attack: attack 3
		// against defence 5 gives -2.
		return damage - opponentsCard.protection;
	}
	
	public virtual int GetDamageReceived(Card opponentsCard)
	{
		// Mirror of GetDamageDealt from the receiving side: opponent attack 7 against defence 4
		// gives 3.
		return opponentsCard.damage - protection;
	}
}
