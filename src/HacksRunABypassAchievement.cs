/// <summary>
/// Achievement "hacks", judged on the "hacks_won" counter.
/// </summary>
public class HacksRunABypassAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "hacks";
	}
	public string GetName() {
		return "Hacks, run a bypass!";
	}
	public string GetDescription() {
		return "Win 5 Hacking games.";
	}
	public string GetIconElementName() {
		return "battery";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		// A count above 4 means five or more wins. Four is still not enough.
		if(bookmark.GetCounter("hacks_won") > 4)
			return true;
		return false;
	}
	#endregion
}
