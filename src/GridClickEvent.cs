/// <summary>
/// A click on a cell of the grid.
/// </summary>
public class GridClickEvent : GameEvent
{
   public GridPos mousePos;
   
   public GridClickEvent(GridPos _mousePos)
   {
      mousePos = _mousePos;
   }
}
