/// <summary>
/// Page-visit action that adds a flag; repeat visits store repeat copies, since SetFlag does not
/// deduplicate.
/// </summary>
public class SetFlagPageVisitAction : PageVisitAction
{
        protected string flagName;

        public SetFlagPageVisitAction (string flagName)
        {
                this.flagName = flagName;
        }
        
        public void PerformAction (Bookmark bookmark)
        {
                bookmark.SetFlag (flagName);
        }
}
