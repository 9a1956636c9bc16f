/// <summary>
/// Achievement "scavenge", judged on the "scavenges_won" counter.
/// </summary>
public class ScavengeSpecialistAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "scavenge";
	}
	public string GetName() {
		return "Scavenge Specialist";
	}
	public string GetDescription() {
		return "Win 15 Scavenge games.";
	}
	public string GetIconElementName() {
		return "backpack";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		// Above 14 means fifteen or more wins. Exactly 14 is still not enough.
		if(bookmark.GetCounter("scavenges_won") > 14)
			return true;
		return false;
	}
	#endregion
}
