using System;
using System.Collections.Generic;

/// <summary>
/// Carries what the kingdom and a run share: the recorded quests, the active quest and the run's
/// chosen dungeon, race and class.
/// </summary>
public class InfoCarrier
{
   static InfoCarrier infoCarrier;
   
   protected List<QuestBase> questData = new List<QuestBase>();
   
   public static InfoCarrier GetInfoCarrier()
   {
      if (infoCarrier == null)
      {
         infoCarrier = new InfoCarrier();
      }
      
      return infoCarrier;
   }
   
   /// <summary>
   /// Forgets everything carried, for a new start of the game.
   /// </summary>
   public static void Reset()
   {
      infoCarrier = new InfoCarrier();
   }
   
   public List<QuestBase> QuestData
   {
      get { return questData; }
   }
   
   public QuestBase ActiveQuest { get; set; }
   
   public DungeonBase Dungeon { get; set; }
   
   public Type Race { get; set; }
   
   public Type Class { get; set; }
}
