/// <summary>
/// The plain click on the grid: the player walks to the end of the path under the mouse.
/// </summary>
public class ClickHandler : GameEventHandler
{
   protected GameEventHandler oldClickHandler;
   
   public ClickHandler()
   {
      typeList.Add(typeof(GridClickEvent));
      typeList.Add(typeof(GridDoubleClickEvent));
   }
   
   public virtual void ProcessGameEvent(GridClickEvent _event)
   {
      if (GameManager.interfaceManager.pathManager.IsValid == true)
      {
         EventManager.AddEvent(new MoveEvent(GameManager.interfaceManager.pathManager.CurrentDestination.x,
                                             GameManager.interfaceManager.pathManager.CurrentDestination.y));
      }
   }
}
