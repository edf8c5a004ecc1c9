/// <summary>
/// A player race with no members of its own.
/// </summary>
public class RaceDwarf : RaceBase
{
}
