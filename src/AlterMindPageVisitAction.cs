/// <summary>
/// Changes the bookmark's mind points by the amount, following the bookmark's own limits.
/// </summary>
public class AlterMindPageVisitAction : PageVisitAction
{
        protected int _amount;
        
        public AlterMindPageVisitAction (int amount)
        {
                _amount = amount;
        }
        
        public void PerformAction (Bookmark bookmark)
        {
                bookmark.AlterCurrentMindPoints (_amount);
        }
}
