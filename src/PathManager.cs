/*
 * Runs a breadth-first search from the player's cell, marking cells visited when queued so that
 * each is queued once. It stops at the first dequeued cell within one step of the target on both
 * axes. The target cell itself need not be free. The start cell is tested without the revealed
 * check, so a player already next to the target gets his own cell. If the queue empties first,
 * IsValid is false and currentDestination keeps its old value.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Finds the way from the player to a cell next to the cell under the mouse, over revealed cells
/// free of enemies, in eight directions.
/// </summary>
public class PathManager
{
   protected bool isValid;
   
   protected GridPos currentDestination;
   
   public bool IsValid
   {
      get { return isValid; }
   }
   
   public GridPos CurrentDestination
   {
      get { return currentDestination; }
   }
   
   public void UpdatePath(GridPos _target)
   {
      GridLevel level = GameManager.gridManager.CurrentGrid;
      
      bool[,] visited = new bool[GridLevel.Size, GridLevel.Size];
      Queue<GridPos> open = new Queue<GridPos>();
      
      open.Enqueue(new GridPos(GameManager.player.GridPosX, GameManager.player.GridPosY));
      visited[GameManager.player.GridPosX, GameManager.player.GridPosY] = true;
      
      // Cleared before searching, so a failed search never reports an earlier result as valid.
      isValid = false;
      
      while (open.Count > 0)
      {
         GridPos pos = open.Dequeue();
         
         if (Math.Abs(pos.x - _target.x) <= 1 && Math.Abs(pos.y - _target.y) <= 1)
         {
            isValid = true;
            currentDestination = pos;
            return;
         }
         
         // Neighbours are queued with x outer and y inner, lowest first, and this breaks ties.
         // With the player at 10,10, an enemy at 11,10 and the target 12,10, the search reaches
         // 11,9 before 11,11, as a test expects.
         for (int x = pos.x - 1; x <= pos.x + 1; x++)
         {
            for (int y = pos.y - 1; y <= pos.y + 1; y++)
            {
               // InBounds comes first, so visited is never indexed outside the grid.
               if (level.InBounds(x, y) && !visited[x, y] && level.IsRevealed(x, y) && !level.IsEnemy(x, y))
               {
                  visited[x, y] = true;
                  open.Enqueue(new GridPos(x, y));
               }
            }
         }
      }
   }
}
