/// <summary>
/// Condition that is met when the named counter is strictly below the limit. An unknown counter
/// counts as 0.
/// </summary>
public class CounterLessThanOptionCondition : OptionCondition
{
    protected string _counterName;
    protected int _limit;

    public CounterLessThanOptionCondition(string counterName, int limit)
    {
        _counterName = counterName;
        _limit = limit;
    }

    public bool IsMet(Bookmark bookmark)
    {
        return bookmark.GetCounter(_counterName) < _limit;
    }
}
