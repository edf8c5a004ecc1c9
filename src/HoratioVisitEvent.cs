/// <summary>
/// Carries the Horatio visitor enemy to quest handlers, which use its position and portrait.
/// </summary>
public class HoratioVisitEvent : GameEvent
{
   public EnemyBase actor;
   
   public HoratioVisitEvent(EnemyBase _actor)
   {
      actor = _actor;
      
      storeEvent = false;
   }
   
   public override string ToString()
   {
      return base.ToString() + "spoke to Horatio ";
   }
}
