/// <summary>
/// Met only when current body points are strictly above limit.
/// </summary>
public class BodyMoreThanOptionCondition : OptionCondition
{
        protected int limit;
        
        public BodyMoreThanOptionCondition (int limit)
        {
                this.limit = limit;
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                return bookmark.GetCurrentBodyPoints () > limit;
        }
}
