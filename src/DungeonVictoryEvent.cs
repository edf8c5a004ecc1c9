/// <summary>
/// The run's dungeon is won.
/// </summary>
public class DungeonVictoryEvent : GameEvent
{
   public DungeonVictoryEvent()
   {
   }
}
