/// <summary>
/// Achievement "thereal" is met only when the bookmark's current page is "131". Having passed
/// through that page before does not satisfy it.
/// </summary>
public class TheRealDealAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "thereal";
	}
	public string GetName() {
		return "The Real Deal";
	}
	public string GetDescription() {
		return "Take the original manuscript, not a mere\ncopy, of Chasm law.";
	}
	public string GetIconElementName() {
		return "militant_imperative";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.GetCurrentPageId().Equals("131"))
			return true;
		return false;
	}
	#endregion
}
