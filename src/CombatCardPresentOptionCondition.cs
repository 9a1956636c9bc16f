/// <summary>
/// Option condition that holds when the bookmark's deck contains a card whose id equals cardId.
/// </summary>
public class CombatCardPresentOptionCondition : OptionCondition
{
	protected string cardId;

	public CombatCardPresentOptionCondition(string cardId)
	{
		this.cardId = cardId;
	}

	public bool IsMet(Bookmark bookmark)
	{
		return bookmark.deck.Contains(cardId);
	}
}
