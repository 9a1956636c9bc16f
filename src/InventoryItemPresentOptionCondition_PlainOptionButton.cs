/*
 * Option condition that is met only when the bookmark's inventory contains the item id given at
 * construction or set later through the property.
 */
using System;
/**
 * Decides if a specific inventory item is present.
 */
public class InventoryItemPresentOptionCondition_PlainOptionButton : OptionCondition {
	protected string _inventoryItemId;
	public InventoryItemPresentOptionCondition_PlainOptionButton(string inventoryItemId) {
		_inventoryItemId = inventoryItemId;
	}
	public string inventoryItemId {
		get { return _inventoryItemId; }
		set { _inventoryItemId = value; }
	}
	public  bool IsMet(Bookmark bookmark) {
		return bookmark.GetInventory().Contains(_inventoryItemId);
	}
}
