/// <summary>
/// Moves the player to a cell.
/// </summary>
public class MoveEvent : GameEvent
{
   public int x;
   
   public int y;
   
   public MoveEvent(int _x, int _y)
   {
      x = _x;
      y = _y;
   }
}
