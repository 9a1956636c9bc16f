/// <summary>
/// Holds when the owning card's attack is positive and beats the opposing card's defence; an attack
/// equal to that defence does not count.
/// </summary>
public class DealtDamageEffectCondition : EffectCondition
{
	public DealtDamageEffectCondition()
	{
		_description = "Your attack deals damage\nto your opponent";
		_isMetReason = "dealt damage";
	}

	public override bool IsMet(Card opposing)
	{
		return parent.parent.damage > 0 && parent.parent.damage > opposing.protection;
	}
	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
