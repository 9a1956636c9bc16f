/// <summary>
/// A change a page makes to the reader's bookmark when it is visited.
/// </summary>
public interface PageVisitAction
{
        void PerformAction (Bookmark bookmark);
}
