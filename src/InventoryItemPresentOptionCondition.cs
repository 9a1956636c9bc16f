/// <summary>
/// Decides if a specific inventory item is present.
/// </summary>
public class InventoryItemPresentOptionCondition : OptionCondition {
	protected string _inventoryItemId;
	public InventoryItemPresentOptionCondition(string inventoryItemId) {
		_inventoryItemId = inventoryItemId;
	}
	public bool IsMet(Bookmark bookmark) {
		return bookmark.GetInventory().Contains(_inventoryItemId);
	}
}
