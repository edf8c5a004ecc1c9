/// <summary>
/// A double click on a cell of the grid.
/// </summary>
public class GridDoubleClickEvent : GameEvent
{
   public GridPos mousePos;
   
   public GridDoubleClickEvent(GridPos _mousePos)
   {
      mousePos = _mousePos;
   }
}
