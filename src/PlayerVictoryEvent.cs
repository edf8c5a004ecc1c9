/// <summary>
/// The player has won the run.
/// </summary>
public class PlayerVictoryEvent : GameEvent
{
   public PlayerVictoryEvent()
   {
   }
}
