/// <summary>
/// Starts a run with the choices made.
/// </summary>
public class GoPlayEvent : GameEvent
{
   public GoPlayEvent()
   {
   }
}
