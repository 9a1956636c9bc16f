/// <summary>
/// Condition that is met only while a timer with this name is in the bookmark's running list.
/// </summary>
public class TimerNotExpiredOptionCondition : OptionCondition
{
        protected string timerName;
        
        public TimerNotExpiredOptionCondition (string timerName)
        {
                this.timerName = timerName;
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                return !bookmark.IsTimerExpired (timerName);
        }
}
