/// <summary>
/// A player race with no members beyond RaceBase.
/// </summary>
public class RaceGoblin : RaceBase
{
}
