/// <summary>
/// Takes an enemy off its level with no death and no drop.
/// </summary>
public class EnemyQuietRemoveEvent : GameEvent
{
   public EnemyBase enemy;
   
   public EnemyQuietRemoveEvent(EnemyBase _enemy)
   {
      enemy = _enemy;
   }
}
