/// <summary>
/// A player race; the tutorial run and fight tests use it.
/// </summary>
public class RaceHuman : RaceBase
{
}
