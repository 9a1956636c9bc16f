/// <summary>
/// Achievement "roxys" needs all four pages "352", "2182", "2114" and "237" in the visit history.
/// The order of visits does not matter, but missing any one leaves it unmet.
/// </summary>
public class RoxysStoryAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "roxys";
	}
	public string GetName() {
		return "Roxy's Story";
	}
	public string GetDescription() {
		return "Discover why Roxy went off the rails.";
	}
	public string GetIconElementName() {
		return "note";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.IsPageVisited("352") && bookmark.IsPageVisited("2182") && bookmark.IsPageVisited("2114") && bookmark.IsPageVisited("237"))
			return true;
		return false;
	}
	#endregion
}
