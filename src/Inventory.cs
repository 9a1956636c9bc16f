using System.Collections.Generic;

/// <summary>
/// The items the reader carries. _itemIdList and _slotList are parallel: index i in both describes
/// one slot. A stackable item keeps one slot and counts up; any other item takes a slot per unit.
/// Items are built from ids by the factory, which the base class does not have.
/// </summary>
public class Inventory : PlayerPrefsSerializable
{
	protected List<string> _itemIdList = new List<string>();
	protected List<InventorySlot> _slotList = new List<InventorySlot>();
	protected InventoryItemFactory _inventoryItemFactory;

	public InventoryItemFactory GetInventoryItemFactory() {
		return _inventoryItemFactory;
	}

	/// <summary>
	/// The slots in the order the items were first added (the PDA lists them).
	/// </summary>
	public List<InventorySlot> GetSlotList() {
		return _slotList;
	}

	/// <summary>
	/// Adds one unit of the item the factory builds for the id.
	/// </summary>
	public void AddItem(string itemId) {
		AddItem(_inventoryItemFactory.Create(itemId));
	}

	public void AddItem(InventoryItem item) {
		int i = _itemIdList.IndexOf(item.id);
		if (i != -1 && item.isStackable) {
			_slotList[i].itemCount++;
		} else {
			InventorySlot slot = new InventorySlot();
			slot.item = item;
			slot.itemCount = 1;
			_itemIdList.Add(item.id);
			_slotList.Add(slot);
		}
	}

	/// <summary>
	/// Removes one unit; a slot left empty is removed. An id not held changes nothing.
	/// </summary>
	public void RemoveItem(string itemId) {
		int i = _itemIdList.IndexOf(itemId);
		if (i != -1) {
			_slotList[i].itemCount--;
			if (_slotList[i].itemCount <= 0) {
				_itemIdList.RemoveAt(i);
				_slotList.RemoveAt(i);
			}
		}
	}

	public bool Contains(string itemId) {
		return _itemIdList.Contains(itemId);
	}

	/// <summary>
	/// Units held over all slots with the id.
	/// </summary>
	public int GetItemCount(string itemId) {
		int count = 0;
		for (int i = 0; i < _itemIdList.Count; i++) {
			if (_itemIdList[i] == itemId) {
				count += _slotList[i].itemCount;
			}
		}
		return count;
	}

	/// <summary>
	/// Subclasses that can rebuild items from ids save and load them; the base class keeps none.
	/// </summary>
	public virtual void Save(string keyPrefix) {
	}

	public virtual void Load(string keyPrefix) {
	}
}
