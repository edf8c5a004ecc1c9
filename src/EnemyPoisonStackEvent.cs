/// <summary>
/// Carries a request for the player to poison an enemy with a given stack count; ToString reads
/// enemy.Name, so a null enemy throws there.
/// </summary>
public class EnemyPoisonStackEvent : GameEvent
{
   public PlayerObject player;
   public EnemyBase enemy;
   
   public int poisonStacks;
   
   public EnemyPoisonStackEvent(PlayerObject _player, EnemyBase _enemy, int _poisonStacks)
   {
      player = _player;
      enemy = _enemy;
      
      poisonStacks = _poisonStacks;
   }
   
   public override string ToString()
   {
      return base.ToString() + " Trying to poison Enemy '" + enemy.Name + "'.";
   }
}
