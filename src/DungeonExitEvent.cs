/// <summary>
/// The player leaves the dungeon.
/// </summary>
public class DungeonExitEvent : GameEvent
{
   public DungeonExitEvent()
   {
   }
}
