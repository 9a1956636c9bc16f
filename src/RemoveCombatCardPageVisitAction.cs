/// <summary>
/// Page-visit action that removes the card with the given id from the bookmark's deck, so the
/// bookmark needs a deck set first.
/// </summary>
public class RemoveCombatCardPageVisitAction : PageVisitAction
{
        protected string _cardId;
        
        public RemoveCombatCardPageVisitAction (string cardId)
        {
                _cardId = cardId;
        }

        public void PerformAction (Bookmark bookmark)
        {
                bookmark.deck.Remove (_cardId);
        }
}
