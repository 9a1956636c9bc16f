/// <summary>
/// Met only when current body points are strictly below limit.
/// </summary>
public class BodyLessThanOptionCondition : OptionCondition
{
        protected int limit;
        
        public BodyLessThanOptionCondition (int limit)
        {
                this.limit = limit;
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                return bookmark.GetCurrentBodyPoints () < limit;
        }
}
