/// <summary>
/// The dungeon a tutorial run starts in, with no members here.
/// </summary>
public class TutorialDungeonLiveFire : DungeonBase
{
}
