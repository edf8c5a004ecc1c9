/// <summary>
/// Clears the animation at the mouse.
/// </summary>
public class AnimClearMouseEvent : GameEvent
{
   public AnimClearMouseEvent()
   {
   }
}
