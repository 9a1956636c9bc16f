/// <summary>
/// Condition that is met when the current mind points are strictly above the limit; a limit of 0
/// needs 1 or more.
/// </summary>
public class MindMoreThanOptionCondition : OptionCondition
{
        protected int limit;

        public MindMoreThanOptionCondition (int limit)
        {
                this.limit = limit;
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                return bookmark.GetCurrentMindPoints () > limit;
        }
}
