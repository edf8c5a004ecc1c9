/// <summary>
/// Adds items to the player's inventory and uses them.
/// </summary>
public class InventoryHandler : GameEventHandler
{
   public InventoryHandler()
   {
      typeList.Add(typeof(InventoryAddItemEvent));
      typeList.Add(typeof(InventoryTryUseItemEvent));
   }
   
   public virtual void ProcessGameEvent(InventoryAddItemEvent _event)
   {
      _event.player.Inventory.AddItem(_event.item);
   }
   
   public virtual void ProcessGameEvent(InventoryTryUseItemEvent _event)
   {
      _event.item.UseItem();
   }
}
