/// <summary>
/// Tells its VictoryQuestBase of each dungeon victory.
/// </summary>
public class VictoryQuestHandler : QuestHandlerBase
{
   public VictoryQuestHandler(QuestBase _parentQuest)
      : base(_parentQuest)
   {
      typeList.Add(typeof(DungeonVictoryEvent));
   }
   
   public virtual void ProcessGameEvent(DungeonVictoryEvent _event)
   {
      ((VictoryQuestBase)parentQuest).AddVictory();
   }
}
