using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The tests share the game's static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game the way the engine does, and plays runs through the game's own events.
/// </summary>
public static class TestGame
{
   public static GameManager Start()
   {
      return (GameManager)new GameObject("GameManager").AddComponent(typeof(GameManager));
   }
   
   public static void Play(GameManager _game, DungeonBase _dungeon, bool _trophyDrops, Type _race, Type _class)
   {
      EventManager.AddEvent(new SetDungeonEvent(_dungeon, string.Empty, _trophyDrops));
      EventManager.AddEvent(new RaceChoiceEvent(_race, string.Empty));
      EventManager.AddEvent(new ClassChoiceEvent(_class, string.Empty));
      EventManager.AddEvent(new GoPlayEvent());
      _game.Update();
   }
   
   public static GameManager StartRun()
   {
      GameManager game = Start();
      Play(game, new TutorialDungeonLiveFire(), false, typeof(RaceHuman), typeof(ClassTutorialFighter));
      return game;
   }
   
   public static LayerSet KingdomLayerSet()
   {
      return (LayerSet)GameObject.Find("LayerSet").GetComponent(typeof(LayerSet));
   }
   
   /// <summary>
   /// The names of the current kingdom layers whose sprite is visible, in file order.
   /// </summary>
   public static List<string> VisibleLayers()
   {
      Transform layerSet = KingdomLayerSet().transform;
      List<string> names = new List<string>();
      
      foreach (SpriteBase sprite in UnityEngine.Object.FindObjectsOfType(typeof(SpriteBase)))
      {
         if (sprite.Visible && sprite.transform.parent != null && sprite.transform.parent.parent == layerSet)
         {
            names.Add(sprite.transform.parent.name);
         }
      }
      
      return names;
   }
   
   public static T FindEnemyNear<T>(int _x, int _y) where T : EnemyBase
   {
      for (int x = _x - 1; x <= _x + 1; x++)
      {
         for (int y = _y - 1; y <= _y + 1; y++)
         {
            if (GameManager.gridManager.CurrentGrid.GetEnemy(x, y) is T enemy)
            {
               return enemy;
            }
         }
      }
      
      return null;
   }
}
