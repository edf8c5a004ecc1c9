/// <summary>
/// A preparation the explorers' guild sells for a run, with its cost and its picture.
/// </summary>
public class OccupiedSlot
{
   protected string listText;
   
   protected string toolTip;
   
   protected int cost;
   
   public virtual int GetSpriteNumber()
   {
      return 0;
   }
   
   public virtual float GetHueShift()
   {
      return 0.0f;
   }
}
