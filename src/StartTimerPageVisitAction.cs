/// <summary>
/// Page-visit action that starts a fresh Timer with the stored name, length and optional
/// expired-page id, which defaults to null. Each run creates a new Timer instance. A repeat visit
/// therefore adds another timer under the same name rather than resetting the existing one.
/// </summary>
public class StartTimerPageVisitAction : PageVisitAction
{
        private string name;
        private int length;
        private string expiredPageId;

        public StartTimerPageVisitAction (string name, int length)
                : this (name, length, null)
        {
        }
        
        public StartTimerPageVisitAction (string name, int length, string expiredPageId)
        {
                this.name = name;
                this.length = length;
                this.expiredPageId = expiredPageId;
        }
        
        public void PerformAction (Bookmark bookmark)
        {
                bookmark.StartTimer (new Timer (name, length, expiredPageId));
        }
}
