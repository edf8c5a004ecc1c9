/// <summary>
/// Holds the level the current run is played on.
/// </summary>
public class GridManager
{
   public GridLevel CurrentGrid { get; set; }
}
