/// <summary>
/// A right-click on a cell of the grid.
/// </summary>
public class GridRightClickEvent : GameEvent
{
   public GridPos mousePos;
   
   public GridRightClickEvent(GridPos _mousePos)
   {
      mousePos = _mousePos;
   }
}
