/// <summary>
/// Achievement "inv" needs both the current page "1218" and a "fights_lost" counter of exactly
/// zero. A single recorded loss keeps it unmet, even on that page.
/// </summary>
public class InvincibleAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "inv";
	}
	public string GetName() {
		return "I Am Still Invincible!";
	}
	public string GetDescription() {
		return "Never lose a fight.";
	}
	public string GetIconElementName() {
		return "health_vial_example";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.GetCurrentPageId().Equals("1218") && bookmark.GetCounter("fights_lost") == 0)
			return true;
		return false;
	}
	#endregion
}
