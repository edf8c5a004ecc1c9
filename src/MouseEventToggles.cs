/// <summary>
/// The two states a ToggleButton switches between.
/// </summary>
public enum MouseEventToggles
{
   toggleOn,
   toggleOff,
}
