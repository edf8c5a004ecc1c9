/// <summary>
/// Puts an item into the player's inventory.
/// </summary>
public class InventoryAddItemEvent : GameEvent
{
   public PlayerObject player;
   
   public InventoryItem item;
   
   public InventoryAddItemEvent(PlayerObject _player, InventoryItem _item)
   {
      player = _player;
      
      item = _item;
   }
}
