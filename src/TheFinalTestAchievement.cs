/// <summary>
/// Achievement "thefinal" is met only while the current page is "554". The check ignores visit
/// history, so it has to run while that page is current.
/// </summary>
public class TheFinalTestAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "thefinal";
	}
	public string GetName() {
		return "The Final Test";
	}
	public string GetDescription() {
		return "Have the strength of mind to think like your father.";
	}
	public string GetIconElementName() {
		return "helping_hand";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.GetCurrentPageId().Equals("554"))
			return true;
		return false;
	}
	#endregion
}
