/// <summary>
/// Option condition that holds when the bookmark's deck has no card whose id equals cardId.
/// </summary>
public class CombatCardMissingOptionCondition : OptionCondition
{
	protected string cardId;

	public CombatCardMissingOptionCondition(string cardId)
	{
		this.cardId = cardId;
	}

	public bool IsMet(Bookmark bookmark)
	{
		return !bookmark.deck.Contains(cardId);
	}
}
