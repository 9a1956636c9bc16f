/// <summary>
/// Achievement "smooth", judged on the "persuades_won" counter.
/// </summary>
public class SmoothTalkerAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "smooth";
	}
	public string GetName() {
		return "Smooth Talker";
	}
	public string GetDescription() {
		return "Win five Persuade games.";
	}
	public string GetIconElementName() {
		return "persuade_empathy";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		// Above 4 means five or more wins. Exactly four is still not enough.
		if(bookmark.GetCounter("persuades_won") > 4)
			return true;
		return false;
	}
	#endregion
}
