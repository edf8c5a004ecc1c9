using System;
using System.Collections.Generic;

/// <summary>
/// A button that a mouse press switches on and off.
/// </summary>
public class ToggleButton : ButtonBase
{
   protected bool toggledOn;
   
   protected Dictionary<MouseEventToggles, List<Type>> toggleTypes;
   
   protected Dictionary<MouseEventToggles, List<object[]>> toggleArgs;
   
   public override void MouseDown()
   {
      toggledOn = !toggledOn;
   }
}
