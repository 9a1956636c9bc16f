/// <summary>
/// Achievement "orphan" is met only while the bookmark's current page is "480". Earlier visits to
/// that page are not considered by the check.
/// </summary>
public class OrphanOrFunAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "orphan";
	}
	public string GetName() {
		return "Orphan, or fun?";
	}
	public string GetDescription() {
		return "Get given the offer to become a recruit\nof The Chasm.";
	}
	public string GetIconElementName() {
		return "pinbadge";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.GetCurrentPageId().Equals("480"))
			return true;
		return false;
	}
	#endregion
}
