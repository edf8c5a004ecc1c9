/// <summary>
/// Shows an illusion fading on a cell. The engine's renderer plays it.
/// </summary>
public class AnimIllusionKillEvent : GameEvent
{
   public GridPos pos;
   
   public float delay;
   
   public AnimIllusionKillEvent(GridPos _pos, float _delay)
   {
      pos = _pos;
      delay = _delay;
   }
}
