/*
 * Routes layer events to their LayerSet: LayerFlagSetEvent changes its flags, and
 * LayerSetUpdateEvent re-applies them to each layer. Events naming no layer set are ignored.
 */
using UnityEngine;

public class LayerSetHandler : GameEventHandler
{
   public LayerSetHandler()
   : base(1)
   {
      typeList.Add(typeof(LayerFlagSetEvent));
      typeList.Add(typeof(LayerSetUpdateEvent));
   }
   
   public virtual void ProcessGameEvent(LayerFlagSetEvent _event)
   {
      if (_event.layerSet != null)
      {
         _event.layerSet.SetFlags(_event.flags, _event.on);
      }
   }
   
   public virtual void ProcessGameEvent(LayerSetUpdateEvent _event)
   {
      if (_event.layerSet != null)
      {
         _event.layerSet.UpdateLayers();
      }
   }
}
