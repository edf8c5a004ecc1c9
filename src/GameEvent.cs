/// <summary>
/// A message that passes through the EventManager queue. Events whose storeEvent stays true are
/// kept after they have been processed.
/// </summary>
public class GameEvent
{
   protected bool storeEvent = true;
   
   public bool StoreEvent
   {
      get { return storeEvent; }
   }
}
