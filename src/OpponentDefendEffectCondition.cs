/// <summary>
/// Holds when the opposing card's defence is strictly above a fixed threshold: with threshold 2,
/// defence 3 qualifies but 2 does not. A null description or reason is replaced by default text,
/// and the default description names the threshold.
/// </summary>
public class OpponentDefendEffectCondition : EffectCondition
{
	protected int _opponentDefence;
	
	public OpponentDefendEffectCondition(int opponentDefence, string description = null, string isMetReason = null)
	{
		_opponentDefence = opponentDefence;
		
		if (description != null)
		{
			_description = description;
		}
		else
		{
			_description = "Opponent's defense\nexceeds " + _opponentDefence;
		}
		if (isMetReason != null)
		{
			_isMetReason = isMetReason;
		}
		else
		{
			_isMetReason = "opponent defended";
		}
	}

	public override bool IsMet(Card opposing)
	{
		return opposing.protection > _opponentDefence;
	}
	
	public override void Save(string keyPrefix)
	{
	}

	public override void Load(string keyPrefix)
	{
	}
}
