/// <summary>
/// Gives the player mana, up to his maximum.
/// </summary>
public class PlayerManaEvent : GameEvent
{
   public PlayerObject player;
   
   public int amount;
   
   public PlayerManaEvent(PlayerObject _player, int _amount)
   {
      player = _player;
      
      amount = _amount;
   }
}
