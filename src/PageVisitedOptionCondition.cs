/// <summary>
/// Condition that is met once the given page id is in the bookmark's visited list.
/// </summary>
public class PageVisitedOptionCondition : OptionCondition
{
        protected string pageId;

        public PageVisitedOptionCondition (string pageId)
        {
                this.pageId = pageId;
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                return bookmark.IsPageVisited (pageId);
        }
}
