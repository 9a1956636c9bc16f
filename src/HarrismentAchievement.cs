/// <summary>
/// Achievement "harrisment" needs the dog tags in the inventory plus a visit to page "183" or
/// "193". A visit without the tags leaves it unmet.
/// </summary>
public class HarrismentAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "harrisment";
	}
	public string GetName() {
		return "Harrisment";
	}
	public string GetDescription() {
		return "Complete Brigadier Harris's mission: wear\nthe the Dog Tags and meet Dr Graham.";
	}
	public string GetIconElementName() {
		return "dogtags";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.GetInventory().Contains(EighthContinentInventoryItemFactory.ITEM_ID_DOG_TAGS)) {
			if(bookmark.IsPageVisited("183") || bookmark.IsPageVisited("193"))
				return true;
		}
		return false;
	}
	#endregion
}
