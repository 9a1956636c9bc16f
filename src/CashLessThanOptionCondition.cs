/// <summary>
/// Condition that is met while the bookmark's cash is strictly below the given limit; a limit of 5
/// fails at exactly 5.
/// </summary>
public class CashLessThanOptionCondition : OptionCondition
{
        protected int limit;

        public CashLessThanOptionCondition (int limit)
        {
                this.limit = limit;
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                return bookmark.GetCash () < limit;
        }
}
