/// <summary>
/// Condition that is met when the named counter is strictly greater than the limit. An unknown
/// counter reads as 0, so a limit of 0 needs at least one positive add.
/// </summary>
public class CounterMoreThanOptionCondition : OptionCondition
{
        
        protected string _counterName;
        protected int _limit;
        
        public CounterMoreThanOptionCondition(string counterName, int limit)
        {
                _counterName = counterName;
                _limit = limit;
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                return bookmark.GetCounter(_counterName) > _limit;
        }
}
