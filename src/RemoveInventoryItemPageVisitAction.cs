/// <summary>
/// Page-visit action that calls the inventory's RemoveItem once for each unit of count, which
/// defaults to 1. A count of zero or less removes nothing. What happens when too few items are
/// present is up to RemoveItem.
/// </summary>
public class RemoveInventoryItemPageVisitAction : PageVisitAction
{
        protected string itemId;
        protected int count;
        
        public RemoveInventoryItemPageVisitAction (string inventoryItemId)
                : this (inventoryItemId, 1)
        {
        }
        
        public RemoveInventoryItemPageVisitAction (string inventoryItemId, int count)
        {
                itemId = inventoryItemId;
                this.count = count;
        }
        
        public void PerformAction (Bookmark bookmark)
        {
                for (int i = 0; i < count; i++)
                {
                        bookmark.GetInventory ().RemoveItem (itemId);
                }
        }
}
