/// <summary>
/// Condition that is met when the given flag is absent from the bookmark's flag list, the exact
/// inverse of FlagSetOptionCondition.
/// </summary>
public class FlagNotSetOptionCondition : OptionCondition
{
        protected string flag;

        public FlagNotSetOptionCondition (string flag)
        {
                this.flag = flag;
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                return !bookmark.IsFlagged (flag);
        }
}
