/// <summary>
/// Achievement "fly" is met once page "621" has been visited and the inventory holds both the
/// battle totem and the brigadier's recommendation. Missing any one of the three leaves it unmet.
/// </summary>
public class FlyManyFlagsAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "fly";
	}
	public string GetName() {
		return "Fly Many Flags";
	}
	public string GetDescription() {
		return "Earn the absolute trust of the General,\nGraham and Harris.";
	}
	public string GetIconElementName() {
		return "chasm_flag";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		if(bookmark.IsPageVisited("621") && bookmark.GetInventory().Contains(EighthContinentInventoryItemFactory.ITEM_ID_BATTLE_TOTEM) && bookmark.GetInventory().Contains(EighthContinentInventoryItemFactory.ITEM_ID_BRIGADIERS_RECOMMENDATION)) {
			return true;
		}
		return false;
	}
	#endregion
}
