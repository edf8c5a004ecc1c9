/// <summary>
/// Shows a button's tooltip.
/// </summary>
public class ShowMouseOverButtonEvent : GameEvent
{
   public string tooltip;
   
   public ButtonBase button;
   
   public ShowMouseOverButtonEvent(string _tooltip, ButtonBase _button)
   {
      tooltip = _tooltip;
      button = _button;
   }
}
