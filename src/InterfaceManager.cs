/// <summary>
/// Holds the parts of the interface that the game's scripts read.
/// </summary>
public class InterfaceManager
{
   public PathManager pathManager = new PathManager();
}
