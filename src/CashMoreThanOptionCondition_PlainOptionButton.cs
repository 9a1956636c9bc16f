/// <summary>
/// Met only when the bookmark's cash is strictly above the limit; cash equal to the limit fails.
/// </summary>
public class CashMoreThanOptionCondition_PlainOptionButton : OptionCondition {
	protected int limit;
	
	public CashMoreThanOptionCondition_PlainOptionButton(int limit) {
		this.limit = limit;
	}
	
	public bool IsMet(Bookmark bookmark) {
		return bookmark.GetCash() > limit;
	}
}
