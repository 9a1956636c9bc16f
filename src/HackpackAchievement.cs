/// <summary>
/// Achievement "hackpack", judged on the bookmark's cash total.
/// </summary>
public class HackpackAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "hackpack";
	}
	public string GetName() {
		return "Hackpack";
	}
	public string GetDescription() {
		return "Save up 100 Hack Metal.";
	}
	public string GetIconElementName() {
		return "hack_metal";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		// More than 99 means at least 100 cash. Exactly 99 is still not enough.
		if(bookmark.GetCash() > 99)
			return true;
		return false;
	}
	#endregion
}
