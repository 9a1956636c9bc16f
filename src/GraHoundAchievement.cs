/// <summary>
/// Achievement "grahound" is met only while the bookmark sits on page "621". The check reads the
/// current page, not the visit history.
/// </summary>
public class GraHoundAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "grahound";
	}
	public string GetName() {
		return "Gra Hound";
	}
	public string GetDescription() {
		return "Become an honorary Dr Graham Follower.";
	}
	public string GetIconElementName() {
		return "ninja";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.GetCurrentPageId().Equals("621"))
			return true;
		return false;
	}
	#endregion
}
