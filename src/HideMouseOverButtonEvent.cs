/// <summary>
/// Hides the tooltip.
/// </summary>
public class HideMouseOverButtonEvent : GameEvent
{
   public HideMouseOverButtonEvent()
   {
   }
}
