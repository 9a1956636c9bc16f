/// <summary>
/// Achievement "totem", judged on the battle totem's count in the inventory.
/// </summary>
public class TotemPollAchievement : Achievement {
	#region implemented abstract members of Achievement
	public string GetId() {
		return "totem";
	}
	public string GetName() {
		return "Totem Poll";
	}
	public string GetDescription() {
		return "Get the General's vote, and get awarded\nthe Battle Totem.";
	}
	public string GetIconElementName() {
		return "totem";
	}
	public bool CheckUnlockConditionsMet(Bookmark bookmark) {
		// A single battle totem is enough. A count of zero leaves the achievement unmet.
		if(bookmark.GetInventory().GetItemCount(EighthContinentInventoryItemFactory.ITEM_ID_BATTLE_TOTEM) > 0)
			return true;
		return false;
	}
	#endregion
}
