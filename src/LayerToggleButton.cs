/*
 * A toggle button whose look comes from switching flags in its parent LayerSet. Each mouse or
 * enable-state change queues LayerFlagSetEvents for the hover, select or disabled flag sets,
 * followed by a LayerSetUpdateEvent so the layer set is redrawn. Hit testing uses a MeshCollider
 * built on the supplied mesh.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LayerToggleButton : ToggleButton
{
	#region Variables

    LayerSet parentLayer;
    FlagsBase selectFlags;
    FlagsBase hoverFlags;
    FlagsBase disabledFlags;

	#endregion
	
	#region Accessors

	public override bool Visible
	{	
		get { return base.Visible; }
		set { base.Visible = value; }
	}
	
	#endregion
	
    protected override void SetupDDGameObject()
    {
        base.SetupDDGameObject();
        toggledOn = false;

        // New, empty two-entry dictionaries replace whatever the base setup left, so this button
        // starts with no toggle events or arguments.
        toggleTypes = new Dictionary<MouseEventToggles, List<Type>>(2);
        toggleArgs = new Dictionary<MouseEventToggles, List<object[]>>(2);
    }

    /// <summary>
    /// The three flag sets are stored by reference, not copied, so changes made to them elsewhere
    /// show up in this button's layer events. ButtonAttach links the GameObject back to this
    /// button.
    /// </summary>
    static public LayerToggleButton CreateNew(Mesh _collisionMesh, LayerSet _parentLayer, FlagsBase _selectFlags, FlagsBase _hoverFlags, FlagsBase _disabledFlags)
    {
        GameObject go = new GameObject("LayerToggleButton");
        LayerToggleButton ltb = (LayerToggleButton)go.AddComponent(typeof(LayerToggleButton));

        ltb.parentLayer = _parentLayer;
        ltb.selectFlags = _selectFlags;
        ltb.hoverFlags = _hoverFlags;
        ltb.disabledFlags = _disabledFlags;

        ButtonAttach ba = (ButtonAttach)ltb.gameObject.AddComponent(typeof(ButtonAttach));
        MeshCollider mc = (MeshCollider)ltb.gameObject.AddComponent(typeof(MeshCollider));
        mc.sharedMesh = _collisionMesh;
        ba.Button = ltb;

        return ltb;
    }

    //Mouse Overs
    public override void MouseOver()
    {
        if (buttonEnabled)
        {
            EventManager.AddEvent(new LayerFlagSetEvent(parentLayer, hoverFlags, true));
            // The select flags are re-sent with the current toggledOn, so the selected look
            // survives the hover change.
            EventManager.AddEvent(new LayerFlagSetEvent(parentLayer, selectFlags, toggledOn));
        }
        // The update is queued even when the button is disabled, so the layer set still redraws.
        EventManager.AddEvent(new LayerSetUpdateEvent(parentLayer));

        if (tooltip.Length > 0)
        {
            EventManager.AddEvent(new ShowMouseOverButtonEvent(tooltip, this));
        }
    }

    public override void MouseOut()
    {
        if (buttonEnabled)
        {
            EventManager.AddEvent(new LayerFlagSetEvent(parentLayer, hoverFlags, false));
            // As in MouseOver, the selection is restated from toggledOn while the hover flags are
            // cleared.
            EventManager.AddEvent(new LayerFlagSetEvent(parentLayer, selectFlags, toggledOn));
        }
        EventManager.AddEvent(new LayerSetUpdateEvent(parentLayer));
        EventManager.AddEvent(new HideMouseOverButtonEvent());
    }

    public virtual void MouseDown()
    {
    }

    public override void MouseUp()
    {
        // Don't do anything. Override just to make sure it is handled by base type
    }

    public override void LookDisabled()
    {
        // The disabled look clears the selection, then shows the disabled layer.
        EventManager.AddEvent(new LayerFlagSetEvent(parentLayer, selectFlags, false));
        EventManager.AddEvent(new LayerFlagSetEvent(parentLayer, disabledFlags, true));
        EventManager.AddEvent(new LayerSetUpdateEvent(parentLayer));
    }

    public override void LookEnabled()
    {
        // The enabled look clears hover, select and disabled, whatever toggledOn holds.
        EventManager.AddEvent(new LayerFlagSetEvent(parentLayer, hoverFlags, false));
        EventManager.AddEvent(new LayerFlagSetEvent(parentLayer, selectFlags, false));
        EventManager.AddEvent(new LayerFlagSetEvent(parentLayer, disabledFlags, false));
        EventManager.AddEvent(new LayerSetUpdateEvent(parentLayer));
    }
}
