/// <summary>
/// Adds one item per step, count times, on every visit.
/// </summary>
public class AddInventoryItemPageVisitAction : PageVisitAction
{
        protected string itemId;
        /// <summary>
        /// With 3, PerformAction calls AddItem three times for the same id; with 0 or less the loop
        /// never runs and nothing is added.
        /// </summary>
        protected int count;
        
        /// <summary>
        /// This form adds a single item per visit.
        /// </summary>
        public AddInventoryItemPageVisitAction (string inventoryItemId)
                : this (inventoryItemId, 1)
        {
        }
        
        public AddInventoryItemPageVisitAction (string inventoryItemId, int count)
        {
                itemId = inventoryItemId;
                this.count = count;
        }
        
        public void PerformAction (Bookmark bookmark)
        {
                for (int i = 0; i < count; i++)
                {
                        bookmark.GetInventory ().AddItem (itemId);
                }
        }
}
