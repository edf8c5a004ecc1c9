/*
 * Quests enter through QuestAddEvent, which builds one from its type by reflection and passes it
 * to AddQuest. AddQuest stores the quest. If the quest names a handler type, AddQuest builds that
 * handler with the quest as its argument and registers it, so the quest starts receiving events.
 * GetClassQuests reads the fixed static table.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// The kingdom's quests. Adding a quest registers its handler.
/// </summary>
public class QuestManager : GameEventHandler
{
   // The quests of each class; the second is its challenge.
   static Dictionary<Type, List<Type>> classQuests = new Dictionary<Type, List<Type>>
   {
      { typeof(ClassTransmuter), new List<Type> { typeof(FindTransmuterBoss3Quest), typeof(Bonus_OasisQuest) } },
      { typeof(ClassCrusader), new List<Type> { typeof(FindCrusaderQuest), typeof(Bonus_OasisQuest) } },
      { typeof(ClassTinker), new List<Type> { typeof(FindTinkerQuest), typeof(Bonus_SlimeQuest) } },
   };
   
   protected List<QuestBase> quests = new List<QuestBase>();
   
   public QuestManager()
   {
      typeList.Add(typeof(QuestAddEvent));
   }
   
   public List<QuestBase> Quests
   {
      get { return quests; }
   }
   
   public void AddQuest(QuestBase _quest)
   {
      quests.Add(_quest);
      
      if (_quest.QuestHandlerType != null)
      {
         // The handler type needs a constructor taking the quest.
         _quest.QuestHandler = (QuestHandlerBase)Activator.CreateInstance(_quest.QuestHandlerType, _quest);
         EventManager.AddHandler(_quest.QuestHandler);
      }
   }
   
   public virtual void ProcessGameEvent(QuestAddEvent _event)
   {
      AddQuest((QuestBase)Activator.CreateInstance(_event.questType));
   }
   
   public List<Type> GetClassQuests(Type _classType)
   {
      if (classQuests.ContainsKey(_classType))
      {
         // Returns the shared static list itself, so changes a caller makes persist for every
         // later call. A class not in the table gets a new empty list instead.
         return classQuests[_classType];
      }
      
      return new List<Type>();
   }
}
