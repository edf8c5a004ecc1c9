/// <summary>
/// The player drags an item of his inventory.
/// </summary>
public class InventoryDragItemEvent : GameEvent
{
   public InventoryItem item;
   
   public InventoryDragItemEvent(InventoryItem _item)
   {
      item = _item;
   }
}
