/// <summary>
/// Changes the bookmark's cash by the amount, following the bookmark's own limits.
/// </summary>
public class AlterCashPageVisitAction : PageVisitAction
{
        protected int _amount;
        
        public AlterCashPageVisitAction (int amount)
        {
                _amount = amount;
        }
        
        public void PerformAction (Bookmark bookmark)
        {
                bookmark.AlterCash (_amount);
        }
}
