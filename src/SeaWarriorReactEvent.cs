/// <summary>
/// Carries the acting enemy to whichever handlers subscribe to this event type.
/// </summary>
public class SeaWarriorReactEvent : GameEvent
{
   public EnemyBase actor;
   
   public SeaWarriorReactEvent(EnemyBase _actor)
   {
      actor = _actor;
      
      storeEvent = false;
   }
}
