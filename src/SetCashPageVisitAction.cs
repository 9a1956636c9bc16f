/// <summary>
/// Page-visit action that sets the bookmark's cash directly, bypassing AlterCash's floor at zero.
/// </summary>
public class SetCashPageVisitAction : PageVisitAction
{
        
        protected int _amount;
        
        public SetCashPageVisitAction(int amount)
        {
                _amount = amount;
        }
        
        public void PerformAction (Bookmark bookmark)
        {
                bookmark.SetCash (_amount);
        }
}
