/// <summary>
/// Achievement "gift" is met only while the bookmark's current page is "007". Having passed that
/// page earlier does not count, because visit history is not checked.
/// </summary>
public class GiftOfTheGabAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "gift";
	}
	public string GetName() {
		return "Gift of the Gab";
	}
	public string GetDescription() {
		return "Persuade your Mum that you'll be O.K.";
	}
	public string GetIconElementName() {
		return "mother_portrait";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.GetCurrentPageId().Equals("007"))
			return true;
		return false;
	}
	#endregion
}
