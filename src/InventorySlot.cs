/// <summary>
/// One place in an inventory, holding one item or none.
/// </summary>
public class InventorySlot
{
   public Inventory inventory;
   
   public InventoryItemType slotType;
   
   public InventoryItem item;
   
   public InventorySlot(Inventory _inventory, InventoryItemType _slotType)
   {
      inventory = _inventory;
      slotType = _slotType;
   }
}
