/// <summary>
/// A player class with no members beyond what ClassBase gives.
/// </summary>
public class ClassCrusader : ClassBase
{
}
