/// <summary>
/// Achievement "gramatter" is met once either page "459" or page "461" appears in the visit
/// history, so the current page need not be either one.
/// </summary>
public class GraMatterAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "gramatter";
	}
	public string GetName() {
		return "Gra Matter";
	}
	public string GetDescription() {
		return "Complete Dr Graham's mission: show\nthe General the Seismic Readings.";
	}
	public string GetIconElementName() {
		return "seismic";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.IsPageVisited("459") || bookmark.IsPageVisited("461"))
			return true;
		return false;
	}
	#endregion
}
