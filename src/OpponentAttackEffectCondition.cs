/// <summary>
/// Holds when the opposing card's attack is strictly above a fixed threshold: with threshold 3,
/// attack 4 qualifies but 3 does not. A null description or reason is replaced by default text, and
/// the default description names the threshold.
/// </summary>
public class OpponentAttackEffectCondition : EffectCondition
{
	protected int _opponentAttack;
	
	public OpponentAttackEffectCondition(int opponentAttack, string description = null, string isMetReason = null)
	{
		_opponentAttack = opponentAttack;
		
		if (description != null)
		{
			_description = description;
		}
		else
		{
			_description = "Opponent's attack\nexceeds " + _opponentAttack;
		}
		if (isMetReason != null)
		{
			_isMetReason = isMetReason;
		}
		else
		{
			_isMetReason = "opponent attacked";
		}
	}

	public override bool IsMet(Card opposing)
	{
		return opposing.damage > _opponentAttack;
	}
	
	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
