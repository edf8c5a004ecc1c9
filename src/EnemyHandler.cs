/*
 * The constructor lists four event types, each matched by a ProcessGameEvent overload. A spawn
 * builds the enemy by reflection, sets its drop and adds it to the given grid. Death and quiet
 * removal do the same thing, asking the enemy's parent level to remove it. A poison event builds a
 * poison-stack effect, which merges into any one the enemy already holds.
 */
using System;

/// <summary>
/// Places spawned enemies on their level, takes dead and removed ones off it, and poisons enemies.
/// </summary>
public class EnemyHandler : GameEventHandler
{
   public EnemyHandler()
   {
      typeList.Add(typeof(EnemySpawnEvent));
      typeList.Add(typeof(EnemyDeathEvent));
      typeList.Add(typeof(EnemyQuietRemoveEvent));
      typeList.Add(typeof(EnemyPoisonStackEvent));
   }
   
   public virtual void ProcessGameEvent(EnemySpawnEvent _event)
   {
      // The type needs a constructor taking one int level, as EnemyBase and BramblePlant have.
      EnemyBase enemy = (EnemyBase)Activator.CreateInstance(_event.enemyType, _event.level);
      
      enemy.DropItem = _event.dropItem;
      
      _event.grid.AddEnemy(enemy, _event.pos);
   }
   
   public virtual void ProcessGameEvent(EnemyDeathEvent _event)
   {
      _event.enemy.ParentLevel.RemoveEnemy(_event.enemy);
   }
   
   public virtual void ProcessGameEvent(EnemyQuietRemoveEvent _event)
   {
      _event.enemy.ParentLevel.RemoveEnemy(_event.enemy);
   }
   
   public virtual void ProcessGameEvent(EnemyPoisonStackEvent _event)
   {
      _event.enemy.Effects.AddEffectInstance(typeof(PoisonStackEnemyEffect), new PoisonStackEnemyEffect(_event.enemy.Effects, _event.poisonStacks, _event.enemy));
   }
}
