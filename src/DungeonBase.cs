/// <summary>
/// A dungeon a run is played in. With TrophyDrops on, monsters drop their heads there.
/// </summary>
public class DungeonBase
{
   public bool TrophyDrops { get; set; }
}
