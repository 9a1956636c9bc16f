/// <summary>
/// Achievement "watching" is met once page "1088" or page "1090" appears in the visit history.
/// Either visit alone is enough.
/// </summary>
public class WatchingOverYouAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "watching";
	}
	public string GetName() {
		return "Watching Over You";
	}
	public string GetDescription() {
		return "Make a new canine ally.";
	}
	public string GetIconElementName() {
		return "winston";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.IsPageVisited("1088") || bookmark.IsPageVisited("1090"))
			return true;
		return false;
	}
	#endregion
}
