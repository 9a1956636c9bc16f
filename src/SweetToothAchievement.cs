/// <summary>
/// Achievement "sweet", judged on how many boiled sweets the inventory holds.
/// </summary>
public class SweetToothAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "sweet";
	}
	public string GetName() {
		return "Sweet Tooth";
	}
	public string GetDescription() {
		return "Have ten boiled sweets in your inventory.";
	}
	public string GetIconElementName() {
		return "boiled_sweets";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		// More than 9 means ten or more. The check reads the item count, so holding a few sweets
		// is not enough.
		if(bookmark.GetInventory().GetItemCount(EighthContinentInventoryItemFactory.ITEM_ID_BOILED_SWEETS) > 9)
			return true;
		return false;
	}
	#endregion
}
