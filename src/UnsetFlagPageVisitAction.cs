/// <summary>
/// Page-visit action that removes one copy of the flag; removing a flag that is absent has no
/// effect.
/// </summary>
public class UnsetFlagPageVisitAction : PageVisitAction
{
        protected string flagName;

        public UnsetFlagPageVisitAction (string flagName)
        {
                this.flagName = flagName;
        }
        
        public void PerformAction (Bookmark bookmark)
        {
                bookmark.UnsetFlag (flagName);
        }
}
