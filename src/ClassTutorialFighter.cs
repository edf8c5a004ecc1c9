/// <summary>
/// A player class with no members; the tutorial run and fight tests use it.
/// </summary>
public class ClassTutorialFighter : ClassBase
{
}
