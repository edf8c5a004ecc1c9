/// <summary>
/// A cell of a level's grid.
/// </summary>
public struct GridPos
{
   public int x;
   
   public int y;
   
   public GridPos(int _x, int _y)
   {
      x = _x;
      y = _y;
   }
}
