/*
 * Base info panel that holds a LayerSet behind a plain read-write property.
 */
using UnityEngine;

public class LayerPanelBase : InfoPanelBase
{
    protected LayerSet layerSet;
	
	public LayerSet LayerSet
	{
		get { return layerSet; }
		set { layerSet = value; }
	}
}
