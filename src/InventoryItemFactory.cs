/// <summary>
/// Builds an inventory item from its id.
/// </summary>
public interface InventoryItemFactory
{
	InventoryItem Create(string itemId);
}
