/// <summary>
/// A race the player can be played as.
/// </summary>
public class RaceBase
{
}
