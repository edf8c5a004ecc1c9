/// <summary>
/// A puzzle the explorers' guild offers.
/// </summary>
public class PuzzleBase
{
}
