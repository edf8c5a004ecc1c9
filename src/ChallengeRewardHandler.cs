using System;

/// <summary>
/// Gives the reward of the class's second quest once, after a dungeon that ends in victory.
/// </summary>
public class ChallengeRewardHandler : GameEventHandler
{
   bool victory;

   public ChallengeRewardHandler()
   {
      typeList.Add(typeof(DungeonVictoryEvent));
      typeList.Add(typeof(DungeonExitEvent));
   }
   
   public virtual void ProcessGameEvent(DungeonVictoryEvent _event)
   {
      victory = true;
   }
   
   public virtual void ProcessGameEvent(DungeonExitEvent _event)
   {
      // Pays only if the quest is not yet recorded in QuestData, it is the class quest at index 1,
      // and a victory happened since the last exit.
      if (InfoCarrier.GetInfoCarrier().QuestData.Contains(InfoCarrier.GetInfoCarrier().ActiveQuest) == false
         && GameManager.questManager.GetClassQuests(GameManager.player.Class.GetType())[1] == InfoCarrier.GetInfoCarrier().ActiveQuest.GetType()
         && victory == true)
      {
         InventoryItem reward = InfoCarrier.GetInfoCarrier().ActiveQuest.RewardItem;
         
         // Adds a quest slot first so the reward item has room.
         GameManager.player.Inventory.AddSlot(new InventorySlot(GameManager.player.Inventory, InventoryItemType.quest));
         GameManager.player.Inventory.AddItem(reward);
      }
      
      victory = false;
   }
}
