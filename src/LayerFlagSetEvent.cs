/// <summary>
/// Asks LayerSetHandler to add or remove flags on a layer set; redrawing needs a
/// LayerSetUpdateEvent.
/// </summary>
public class LayerFlagSetEvent : GameEvent
{
   public LayerSet layerSet;
   
   public FlagsBase flags;
   
   public bool on;
   
   public LayerFlagSetEvent(LayerSet _layerSet, FlagsBase _flags, bool _on)
   {
      layerSet = _layerSet;
      
      flags = _flags;
      
      on = _on;
      
      storeEvent = false;
   }
}
