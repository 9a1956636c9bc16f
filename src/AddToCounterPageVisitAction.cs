/// <summary>
/// Adds the amount to the named counter, which starts from 0 if it does not exist yet.
/// </summary>
public class AddToCounterPageVisitAction : PageVisitAction
{
        protected string _counterName;
        protected int _amount;
        
        public AddToCounterPageVisitAction (string counterName, int amount = 1)
        {
                _counterName = counterName;
                _amount = amount;
        }
        
        public void PerformAction (Bookmark bookmark)
        {
                bookmark.AddToCounter (_counterName, _amount);
        }
}
