/// <summary>
/// Follows the game's events for one quest.
/// </summary>
public class QuestHandlerBase : GameEventHandler
{
   protected QuestBase parentQuest;
   
   public QuestHandlerBase(QuestBase _parentQuest)
   {
      parentQuest = _parentQuest;
   }
}
