/// <summary>
/// A dungeon type with no members beyond DungeonBase.
/// </summary>
public class DesertDragonDungeon : DungeonBase
{
}
