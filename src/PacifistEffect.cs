/// <summary>
/// Reaching an enemy with this effect raises the event it holds instead of starting a fight.
/// </summary>
public class PacifistEffect : AppliedEffect
{
   protected GameEvent pacifistEvent;
   
   public PacifistEffect(EffectManager _effectManager, GameEvent _pacifistEvent)
      : base(_effectManager)
   {
      pacifistEvent = _pacifistEvent;
   }
   
   public void FireEvents()
   {
      EventManager.AddEvent(pacifistEvent);
   }
}
