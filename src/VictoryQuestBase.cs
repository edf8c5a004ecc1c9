using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A quest won in dungeons: it completes once at least minClassCount of the listed classes, each
/// played as a listed race, have won every goal dungeon as often as its goal asks.
/// </summary>
public class VictoryQuestBase : QuestBase
{
   protected Dictionary<Type, int> dungeonGoal = new Dictionary<Type, int>();
   
   protected List<Type> classList = new List<Type>();
   
   protected List<Type> raceList = new List<Type>();
   
   protected int minClassCount;
   
   protected int reward;
   
   protected Vector2 buildingPos;
   
   // Each win is kept as its class and its dungeon.
   protected List<Type[]> wins = new List<Type[]>();
   
   public VictoryQuestBase()
   {
      questHandlerType = typeof(VictoryQuestHandler);
   }
   
   /// <summary>
   /// Counts the current run's victory when its dungeon, race and class are listed.
   /// </summary>
   public void AddVictory()
   {
      Type dungeonType = GameManager.dungeon.GetType();
      Type classType = GameManager.player.Class.GetType();
      
      if (dungeonGoal.ContainsKey(dungeonType) && classList.Contains(classType) && raceList.Contains(GameManager.player.Race.GetType()))
      {
         wins.Add(new Type[] { classType, dungeonType });
      }
      
      int classCount = classList.FindAll(c => new List<Type>(dungeonGoal.Keys).TrueForAll(
         d => wins.FindAll(w => w[0] == c && w[1] == d).Count >= dungeonGoal[d])).Count;
      
      if (classCount >= minClassCount)
      {
         Complete = true;
      }
   }
}
