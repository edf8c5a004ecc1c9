/// <summary>
/// Shows a kill on a cell. The engine's renderer plays it.
/// </summary>
public class AnimSlayEvent : GameEvent
{
   public GridPos pos;
   
   public float delay;
   
   public AnimSlayEvent(GridPos _pos, float _delay)
   {
      pos = _pos;
      delay = _delay;
   }
}
