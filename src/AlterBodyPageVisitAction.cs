/// <summary>
/// Changes the bookmark's body points by the amount, following the bookmark's own limits.
/// </summary>
public class AlterBodyPageVisitAction : PageVisitAction
{
        protected int _amount;
        
        public AlterBodyPageVisitAction (int amount)
        {
                _amount = amount;
        }
        
        public void PerformAction (Bookmark bookmark)
        {
                bookmark.AlterCurrentBodyPoints (_amount);
        }
}
