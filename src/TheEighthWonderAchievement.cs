/// <summary>
/// Achievement "theeighth" is met once any of pages "574", "601" or "1251" is in the visit history.
/// Reaching just one of them is enough, whatever the current page.
/// </summary>
public class TheEighthWonderAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "theeighth";
	}
	public string GetName() {
		return "The Eighth Wonder";
	}
	public string GetDescription() {
		return "Find out that The Eighth Continent\nreally does exist.";
	}
	public string GetIconElementName() {
		return "aerial_photo";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.IsPageVisited("574") || bookmark.IsPageVisited("601") || bookmark.IsPageVisited("1251"))
			return true;
		return false;
	}
	#endregion
}
