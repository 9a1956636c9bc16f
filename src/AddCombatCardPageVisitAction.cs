/// <summary>
/// Adds the card to the bookmark's deck at the index, or at the end when the index is negative;
/// the deck must be set beforehand.
/// </summary>
public class AddCombatCardPageVisitAction : PageVisitAction
{
        protected string _cardId;
        protected int _index;
        
        public AddCombatCardPageVisitAction (string cardId, int index = -1)
        {
                _cardId = cardId;
                _index = index;
        }

        public void PerformAction (Bookmark bookmark)
        {
                if (_index < 0)
                {
                        bookmark.deck.Add (_cardId);
                }
                else
                {
                        bookmark.deck.Add (_cardId, _index);
                }
        }
}
