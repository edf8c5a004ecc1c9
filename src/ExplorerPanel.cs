/// <summary>
/// The explorers' guild panel.
/// </summary>
public class ExplorerPanel : InfoPanelBase
{
}
