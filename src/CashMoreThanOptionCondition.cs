/// <summary>
/// Condition that is met while the bookmark's cash is strictly above the limit; a limit of 10 needs
/// at least 11.
/// </summary>
public class CashMoreThanOptionCondition : OptionCondition
{
        protected int limit;
        
        public CashMoreThanOptionCondition (int limit)
        {
                this.limit = limit;
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                return bookmark.GetCash () > limit;
        }
}
