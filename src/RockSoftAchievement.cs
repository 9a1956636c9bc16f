/// <summary>
/// Achievement "rock" is met once any of pages "396", "498" or "635" is in the visit history. A
/// visit to just one of them is enough.
/// </summary>
public class RockSoftAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "rock";
	}
	public string GetName() {
		return "Rock Soft";
	}
	public string GetDescription() {
		return "Fire the Rock Melter.";
	}
	public string GetIconElementName() {
		return "rock_melter";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.IsPageVisited("396") || bookmark.IsPageVisited("498") || bookmark.IsPageVisited("635"))
			return true;
		return false;
	}
	#endregion
}
