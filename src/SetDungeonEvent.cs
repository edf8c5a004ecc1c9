/// <summary>
/// Chooses the dungeon of the next run; trophyDrops says whether monsters drop heads there.
/// </summary>
public class SetDungeonEvent : GameEvent
{
   public DungeonBase dungeon;
   
   public string dungeonName;
   
   public bool trophyDrops;
   
   public SetDungeonEvent(DungeonBase _dungeon, string _dungeonName, bool _trophyDrops)
   {
      dungeon = _dungeon;
      dungeonName = _dungeonName;
      trophyDrops = _trophyDrops;
   }
}
