using System.Collections.Generic;

/// <summary>
/// The player's slots. An added item goes into the first empty slot and is told it was added.
/// </summary>
public class Inventory
{
   protected PlayerObject owner;
   
   protected List<InventorySlot> slots = new List<InventorySlot>();
   
   public Inventory(PlayerObject _owner)
   {
      owner = _owner;
   }
   
   public List<InventorySlot> Slots
   {
      get { return slots; }
   }
   
   public void AddSlot(InventorySlot _slot)
   {
      slots.Add(_slot);
   }
   
   public void AddItem(InventoryItem _item)
   {
      InventorySlot slot = slots.Find(s => s.item == null);
      
      if (slot != null)
      {
         slot.item = _item;
         _item.AddedToInventory(owner);
      }
   }
   
   public void RemoveItem(InventoryItem _item)
   {
      InventorySlot slot = slots.Find(s => s.item == _item);
      
      if (slot != null)
      {
         slot.item = null;
         _item.RemovedFromInventory(owner);
      }
   }
}
