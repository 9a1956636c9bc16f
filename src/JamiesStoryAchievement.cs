/// <summary>
/// Achievement "jamies" is met when the inventory contains both Jamie's letters and Jamie's
/// farewell items. Either one alone is not enough, and page history plays no part.
/// </summary>
public class JamiesStoryAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "jamies";
	}
	public string GetName() {
		return "Jamie's Story";
	}
	public string GetDescription() {
		return "Find out what Jess never did.";
	}
	public string GetIconElementName() {
		return "letters";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.GetInventory().Contains(EighthContinentInventoryItemFactory.ITEM_ID_JAMIES_LETTERS) && bookmark.GetInventory().Contains(EighthContinentInventoryItemFactory.ITEM_ID_JAMIES_FAREWELL))
			return true;
		return false;
	}
	#endregion
}
