using UnityEngine;

public class BlockFullAttackCondition : EffectCondition {
	// if true, returns true when the attack is 0
	protected bool _appliesWhenAttackIsZero = false;

	#region constructors 
	/// <summary>
	/// Initializes a new instance of the <see cref="BlockFullAttackCondition"/> class.
	/// </summary>
	public BlockFullAttackCondition() : this(false, "attack fully blocked") {
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="BlockFullAttackCondition"/> class.
	/// </summary>
	/// <param name="appliesWhenAttackIsZero">If set to <c>true</c> applies when attack is zero.</param>
	public BlockFullAttackCondition(bool appliesWhenAttackIsZero) : this(appliesWhenAttackIsZero, "attack fully blocked") {
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="BlockFullAttackCondition"/> class.
	/// </summary>
	/// <param name="isMetReason">Is met reason.</param>
	public BlockFullAttackCondition(string isMetReason) : this(false, isMetReason) {
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="BlockFullAttackCondition"/> class.
	/// </summary>
	/// <param name="appliesWhenAttackIsZero">If set to <c>true</c> applies when attack is zero.</param>
	/// <param name="isMetReason">Is met reason.</param>
	public BlockFullAttackCondition(bool appliesWhenAttackIsZero, string isMetReason) : base() {
		// Every other constructor routes here, defaulting the flag to false and the reason to
		// "attack fully blocked".
		_appliesWhenAttackIsZero = appliesWhenAttackIsZero;
		// The description is fixed for every constructor; the line break is part of the display
		// text.
		_description = "You fully block your\nopponent's attack";
		_isMetReason = isMetReason;
	}
	#endregion

	/// <summary>
	/// Is this condition met?
	/// </summary>
	/// <returns>True if met, false otherwise.</returns>
	public override bool IsMet(Card opposing) {
		// A zero or negative attack counts only when the flag is set. Equal values pass: attack 3
		// against protection 3 is met, attack 4 is not.
		return (_appliesWhenAttackIsZero || opposing.damage > 0) && parent.parent.protection >= opposing.damage;
	}

	/// <summary>
	/// Save attributes of this condition.
	/// </summary>
	/// <param name="keyPrefix">Key prefix.</param>
	public override void Save(string keyPrefix) {
	}

	/// <summary>
	/// Load the attributes of this condition.
	/// </summary>
	/// <param name="keyPrefix">Key prefix.</param>
	public override void Load(string keyPrefix) {
	}
}
