/// <summary>
/// The player has killed an enemy.
/// </summary>
public class EnemyDeathEvent : GameEvent
{
   public PlayerObject player;
   
   public EnemyBase enemy;
   
   public EnemyDeathEvent(PlayerObject _player, EnemyBase _enemy)
   {
      player = _player;
      enemy = _enemy;
   }
}
