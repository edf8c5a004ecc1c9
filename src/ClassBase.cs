/// <summary>
/// A class the player can be played as.
/// </summary>
public class ClassBase
{
}
