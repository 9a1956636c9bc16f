/// <summary>
/// Decides if a specific inventory item is missing.
/// </summary>
public class InventoryItemMissingOptionCondition : OptionCondition {
	protected string _inventoryItemId;
	public InventoryItemMissingOptionCondition(string inventoryItemId) {
		_inventoryItemId = inventoryItemId;
	}
	public bool IsMet(Bookmark bookmark) {
		return !bookmark.GetInventory().Contains(_inventoryItemId);
	}
}
