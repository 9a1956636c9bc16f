/// <summary>
/// One kind of item the reader can carry; the factory fills its fields, and unset ones stay
/// false, 0 or null.
/// </summary>
public class InventoryItem
{
	public string id;
	public string name;
	public string description;
	public string iconReference;
	public string infoContentReference;
	public bool isStackable;
	public bool isReadable;
	public string readableContentReference;
	public bool isConsumable;
	public int bodyPointEffect;
	public int mindPointEffect;
}
