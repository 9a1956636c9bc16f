/// <summary>
/// Condition that is met when no running timer has this name, which includes a name that was never
/// started.
/// </summary>
public class TimerExpiredOptionCondition : OptionCondition
{
        protected string timerName;
        
        public TimerExpiredOptionCondition (string timerName)
        {
                this.timerName = timerName;
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                return bookmark.IsTimerExpired (timerName);
        }
}
