/// <summary>
/// Achievement "wipe" is met only while the current page is "218". The check compares the current
/// page id and ignores visit history.
/// </summary>
public class WipeTheFloorAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "wipe";
	}
	public string GetName() {
		return "Wipe The Floor";
	}
	public string GetDescription() {
		return "Take on the guards on the ground floor,\nand mop up.";
	}
	public string GetIconElementName() {
		return "tower_lobby_guards";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.GetCurrentPageId().Equals("218"))
			return true;
		return false;
	}
	#endregion
}
