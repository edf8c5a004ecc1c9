/// <summary>
/// A button the mouse acts on. Enabling or disabling it changes how it looks.
/// </summary>
public class ButtonBase : DDGameObject
{
   protected string tooltip = "";
   
   protected bool buttonEnabled = true;
   
   public bool Enabled
   {
      get { return buttonEnabled; }
      set
      {
         buttonEnabled = value;
         
         if (buttonEnabled)
         {
            LookEnabled();
         }
         else
         {
            LookDisabled();
         }
      }
   }
   
   public virtual void MouseOver()
   {
   }
   
   public virtual void MouseOut()
   {
   }
   
   public virtual void MouseDown()
   {
   }
   
   public virtual void MouseUp()
   {
   }
   
   public virtual void LookEnabled()
   {
   }
   
   public virtual void LookDisabled()
   {
   }
}
