/*
 * Saves the inventory to PlayerPrefs as two parallel lists under keyPrefix, one of item ids and
 * one of per-slot counts. Load rebuilds each slot by creating the item from its id through the
 * factory set in the constructor, then pairs it with the count at the same position.
 */
using System.Collections.Generic;
public class EighthContinentInventory : Inventory {
	public EighthContinentInventory() {
		_inventoryItemFactory = new EighthContinentInventoryItemFactory();
	}

	public override void Save (string keyPrefix) {
		List<int> itemCountList = new List<int>();
		// Each count is read from _slotList at the id's own index, so the two lists must stay
		// aligned. Load relies on this order to pair ids and counts again.
		for (int i = 0; i < _itemIdList.Count; i++) {
			itemCountList.Add(_slotList[i].itemCount);
		}
		PlayerPrefsSerializationUtils.SaveStringList(keyPrefix, "itemIdList", _itemIdList);
		PlayerPrefsSerializationUtils.SaveIntList(keyPrefix, "itemCountList", itemCountList);
	}
	/// <summary>
	/// Both _itemIdList and _slotList are cleared here, so loading replaces any slots the
	/// inventory already has.
	/// </summary>
	public override void Load (string keyPrefix) {
		_itemIdList.Clear();
		_slotList.Clear();
		List<int> itemCountList = new List<int>();
		PlayerPrefsSerializationUtils.LoadStringList(keyPrefix, "itemIdList", _itemIdList);
		PlayerPrefsSerializationUtils.LoadIntList(keyPrefix, "itemCountList", itemCountList);
		// The count list must have at least as many entries as the id list, because each id at
		// index i takes itemCountList[i] as its count.
		for (int i = 0; i < _itemIdList.Count; i++) {
			InventoryItem ii = _inventoryItemFactory.Create(_itemIdList[i]);
			InventorySlot slot = new InventorySlot();
			slot.item = ii;
			slot.itemCount = itemCountList[i];
			_slotList.Add(slot);
		}
	}
}
