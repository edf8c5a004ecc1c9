/// <summary>
/// The base of the game's panels.
/// </summary>
public class InfoPanelBase : DDGameObject
{
}
