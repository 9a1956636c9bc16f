/// <summary>
/// Achievement "phewuel", with the petrol station icon, is met only while the current page is
/// "1132", not after an earlier visit to it.
/// </summary>
public class PhewuelAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "phewuel";
	}
	public string GetName() {
		return "Phewuel";
	}
	public string GetDescription() {
		return "Survive refuelling.";
	}
	public string GetIconElementName() {
		return "petrol_station";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.GetCurrentPageId().Equals("1132"))
			return true;
		return false;
	}
	#endregion
}
