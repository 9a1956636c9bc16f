/// <summary>
/// Condition that is met when the bookmark's named counter equals the stored value. A counter that
/// was never added to reads as 0, so a value of 0 also matches an untouched counter.
/// </summary>
public class CounterEqualToOptionCondition : OptionCondition
{
        
        protected string _counterName;
        protected int _value;
        
        public CounterEqualToOptionCondition(string counterName, int value)
        {
                _counterName = counterName;
                _value = value;
        }
        
        public bool IsMet (Bookmark bookmark)
        {
                return bookmark.GetCounter(_counterName) == _value;
        }
}
