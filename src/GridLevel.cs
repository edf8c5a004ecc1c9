using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A dungeon level of 20 by 20 cells, with its enemies and the cells the player has revealed.
/// </summary>
public class GridLevel : DDGameObject
{
   public const int Size = 20;
   
   protected bool[,] revealed = new bool[Size, Size];
   
   protected EnemyBase[,] enemies = new EnemyBase[Size, Size];
   
   public bool InBounds(int _x, int _y)
   {
      return _x >= 0 && _y >= 0 && _x < Size && _y < Size;
   }
   
   public bool IsRevealed(int _x, int _y)
   {
      return revealed[_x, _y];
   }
   
   public bool IsEnemy(int _x, int _y)
   {
      return enemies[_x, _y] != null;
   }
   
   public EnemyBase GetEnemy(int _x, int _y)
   {
      return enemies[_x, _y];
   }
   
   public void AddEnemy(EnemyBase _enemy, GridPos _pos)
   {
      enemies[_pos.x, _pos.y] = _enemy;
      
      _enemy.GridPosX = _pos.x;
      _enemy.GridPosY = _pos.y;
      _enemy.ParentLevel = this;
   }
   
   public void RemoveEnemy(EnemyBase _enemy)
   {
      enemies[_enemy.GridPosX, _enemy.GridPosY] = null;
   }
   
   /// <summary>
   /// Puts the player on a cell and reveals it and the cells next to it.
   /// </summary>
   public void PlacePlayer(PlayerObject _player, int _x, int _y)
   {
      _player.GridPosX = _x;
      _player.GridPosY = _y;
      
      for (int x = _x - 1; x <= _x + 1; x++)
      {
         for (int y = _y - 1; y <= _y + 1; y++)
         {
            if (InBounds(x, y))
            {
               revealed[x, y] = true;
            }
         }
      }
   }
   
   /// <summary>
   /// A random in-bounds cell with no enemy and no player, from the nearest ring around the
   /// position that has one.
   /// </summary>
   public GridPos GetRandomNearbyClearGridPos(GridPos _pos, bool _revealedOnly)
   {
      for (int ring = 1; ring < Size; ring++)
      {
         List<GridPos> clear = new List<GridPos>();
         
         for (int x = _pos.x - ring; x <= _pos.x + ring; x++)
         {
            for (int y = _pos.y - ring; y <= _pos.y + ring; y++)
            {
               bool onRing = x == _pos.x - ring || x == _pos.x + ring || y == _pos.y - ring || y == _pos.y + ring;
               
               if (onRing && InBounds(x, y) && !IsEnemy(x, y)
                   && !(x == GameManager.player.GridPosX && y == GameManager.player.GridPosY)
                   && (!_revealedOnly || IsRevealed(x, y)))
               {
                  clear.Add(new GridPos(x, y));
               }
            }
         }
         
         if (clear.Count > 0)
         {
            return clear[Random.Range(0, clear.Count)];
         }
      }
      
      return _pos;
   }
}
