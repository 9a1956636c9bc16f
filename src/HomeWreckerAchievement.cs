/// <summary>
/// Achievement "home" is met only while the current page is "1939". The page id is compared as a
/// string and is not looked up in the visit history.
/// </summary>
public class HomeWreckerAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "home";
	}
	public string GetName() {
		return "Home Wrecker";
	}
	public string GetDescription() {
		return "Cause the earthquake that destroys The Chasm.";
	}
	public string GetIconElementName() {
		return "rubble";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.GetCurrentPageId().Equals("1939"))
			return true;
		return false;
	}
	#endregion
}
