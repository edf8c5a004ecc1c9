/// <summary>
/// The player uses an item from his inventory.
/// </summary>
public class InventoryTryUseItemEvent : GameEvent
{
   public InventoryItem item;
   
   public InventoryTryUseItemEvent(InventoryItem _item)
   {
      item = _item;
   }
}
