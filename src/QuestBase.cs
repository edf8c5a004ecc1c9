using System;
using System.Collections.Generic;

/// <summary>
/// A quest of the kingdom. Its handler, when it has one, follows the game's events; completing it
/// records it, raises its completion events and opens the gates that wait for it.
/// </summary>
public class QuestBase
{
   protected bool active;
   
   protected bool hidden;
   
   protected string name;
   
   protected string description;
   
   protected Type questHandlerType;
   
   protected InventoryItem rewardItem;
   
   protected bool complete;
   
   protected List<Type> completionTypes = new List<Type>();
   
   protected List<object[]> completionArgs = new List<object[]>();
   
   public QuestHandlerBase QuestHandler { get; set; }
   
   public Type QuestHandlerType
   {
      get { return questHandlerType; }
   }
   
   public InventoryItem RewardItem
   {
      get { return rewardItem; }
   }
   
   public void AddCompletionEvent(Type _eventType, object[] _args)
   {
      completionTypes.Add(_eventType);
      completionArgs.Add(_args);
   }
   
   public bool Complete
   {
      get { return complete; }
      set
      {
         if (value == false || complete == true)
         {
            complete = value;
            return;
         }
         
         complete = true;
         
         InfoCarrier.GetInfoCarrier().QuestData.Add(this);
         
         EventManager.RemoveHandler(QuestHandler);
         
         for (int i = 0; i < completionTypes.Count; i++)
         {
            EventManager.AddEvent((GameEvent)Activator.CreateInstance(completionTypes[i], completionArgs[i]));
         }
         
         // Opens every gate whose required quests are now all recorded.
         foreach (QuestBase quest in GameManager.questManager.Quests)
         {
            MultiQuestBase gate = quest as MultiQuestBase;
            
            if (gate != null && gate.Complete == false
                && gate.requiredQuests.TrueForAll(t => InfoCarrier.GetInfoCarrier().QuestData.Exists(q => q.GetType() == t)))
            {
               gate.Complete = true;
            }
         }
      }
   }
}
