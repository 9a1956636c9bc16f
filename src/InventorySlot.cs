/// <summary>
/// One place in an inventory: an item and how many of it are held there.
/// </summary>
public class InventorySlot
{
	public InventoryItem item { get; set; }
	public int itemCount { get; set; }
}
