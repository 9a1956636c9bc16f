/// <summary>
/// Achievement "give", shown with the "eliot" icon, is met only while the current page is "056",
/// not after an earlier visit to it.
/// </summary>
public class GiveHimEliotAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "give";
	}
	public string GetName() {
		return "Give Him El-iot";
	}
	public string GetDescription() {
		return "Beat Eliot in a fight.";
	}
	public string GetIconElementName() {
		return "eliot";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.GetCurrentPageId().Equals("056"))
			return true;
		return false;
	}
	#endregion
}
