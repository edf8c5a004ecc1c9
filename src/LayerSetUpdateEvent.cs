/// <summary>
/// Asks LayerSetHandler to re-apply a layer set's current flags to its layers.
/// </summary>
public class LayerSetUpdateEvent : GameEvent
{
   public LayerSet layerSet;
   
   public LayerSetUpdateEvent(LayerSet _layerSet)
   {
      layerSet = _layerSet;
      
      storeEvent = false;
   }
}
