/// <summary>
/// Shows a popup panel on the screen.
/// </summary>
public class UIRegisterPopupPanelEvent : GameEvent
{
   public SpeechBubblePanel panel;
   
   public UIRegisterPopupPanelEvent(SpeechBubblePanel _panel)
   {
      panel = _panel;
   }
}
