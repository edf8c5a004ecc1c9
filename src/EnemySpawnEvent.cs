using System;

/// <summary>
/// Makes an enemy of enemyType at the level given and places it on the grid.
/// </summary>
public class EnemySpawnEvent : GameEvent
{
   public Type enemyType;
   
   public int level;
   
   public GridLevel grid;
   
   public GridPos pos;
   
   public InventoryItem dropItem;
   
   public EnemySpawnEvent(Type _enemyType, int _level, GridLevel _grid, GridPos _pos, InventoryItem _dropItem)
   {
      enemyType = _enemyType;
      level = _level;
      grid = _grid;
      pos = _pos;
      dropItem = _dropItem;
   }
}
