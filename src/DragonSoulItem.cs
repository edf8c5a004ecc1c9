/// <summary>
/// While carried, each successful mana spend has a randomPercentage chance to be refunded, through
/// its DragonSoulHandler.
/// </summary>
public class DragonSoulItem : InventoryItem
{
   public int randomPercentage = 25;
   
   protected DragonSoulHandler handler;
   
   public DragonSoulItem()
      : base(0, -1, TextManager.getTextManager().GetText("InvItemName_DragonSoul"), "textures/Bang", InventoryItemType.quest)
   {
   }
   
   public override void AddedToInventory(PlayerObject _player)
   {
      handler = new DragonSoulHandler(this);
      EventManager.AddHandler(handler);
      
      base.AddedToInventory(_player);
   }
   
   public override void RemovedFromInventory(PlayerObject _player)
   {
      EventManager.RemoveHandler(handler);
      
      base.RemovedFromInventory(_player);
   }
}
