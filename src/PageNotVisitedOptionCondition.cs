/// <summary>
/// Condition that is met while the bookmark has no record of visiting the given page id.
/// </summary>
public class PageNotVisitedOptionCondition : OptionCondition
{
        protected string pageId;

        public PageNotVisitedOptionCondition (string pageId)
        {
                this.pageId = pageId;
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                return !bookmark.IsPageVisited (pageId);
        }
}
