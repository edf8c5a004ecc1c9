/// <summary>
/// A short message on the screen. Clicking it runs its Action.
/// </summary>
public class ToastInfoTextPanel : InfoPanelBase
{
   public string msgString;
   
   protected string panelText;
   
   public void PopulatePanel()
   {
      panelText = msgString;
   }
   
   public void RefreshPanel()
   {
   }
   
   public virtual void Action()
   {
   }
}
