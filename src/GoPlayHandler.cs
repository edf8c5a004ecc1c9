/*
 * Run choices arrive as separate events and are stored in the shared InfoCarrier. GoPlayEvent
 * reads all of them at once, so the dungeon, race and class must all be set first.
 * Activator.CreateInstance throws on a null type.
 */
using System;
using UnityEngine;

/// <summary>
/// Keeps the choices for the next run and starts it.
/// </summary>
public class GoPlayHandler : GameEventHandler
{
   public GoPlayHandler()
   {
      typeList.Add(typeof(SetDungeonEvent));
      typeList.Add(typeof(RaceChoiceEvent));
      typeList.Add(typeof(ClassChoiceEvent));
      typeList.Add(typeof(GoPlayEvent));
   }
   
   public virtual void ProcessGameEvent(SetDungeonEvent _event)
   {
      // The trophy drop setting is stored on the dungeon object, so it travels with it into
      // GameManager.
      _event.dungeon.TrophyDrops = _event.trophyDrops;
      InfoCarrier.GetInfoCarrier().Dungeon = _event.dungeon;
   }
   
   public virtual void ProcessGameEvent(RaceChoiceEvent _event)
   {
      InfoCarrier.GetInfoCarrier().Race = _event.raceType;
   }
   
   public virtual void ProcessGameEvent(ClassChoiceEvent _event)
   {
      InfoCarrier.GetInfoCarrier().Class = _event.classType;
   }
   
   /// <summary>
   /// The player of the chosen race and class starts at the centre of a new level.
   /// </summary>
   public virtual void ProcessGameEvent(GoPlayEvent _event)
   {
      InfoCarrier info = InfoCarrier.GetInfoCarrier();
      
      GameManager.dungeon = info.Dungeon;
      
      // A new GameObject carries the level component and becomes the current grid before the
      // player is placed on it.
      GridLevel level = (GridLevel)new GameObject("GridLevel").AddComponent(typeof(GridLevel));
      GameManager.gridManager.CurrentGrid = level;
      
      GameManager.player = new PlayerObject((RaceBase)Activator.CreateInstance(info.Race), (ClassBase)Activator.CreateInstance(info.Class));
      // Integer division picks the centre cell; the tutorial test expects 10,10.
      level.PlacePlayer(GameManager.player, GridLevel.Size / 2, GridLevel.Size / 2);
      
      // Looking up ClickHandler can return a subclass such as ShearsClickHandler, so this resets
      // any targeting mode to plain clicks.
      EventManager.RemoveHandler(EventManager.GetHandlerByType(typeof(ClickHandler)));
      EventManager.AddHandler(new ClickHandler());
      
      // The challenge reward handler is replaced only when a quest is active.
      if (info.ActiveQuest != null)
      {
         EventManager.RemoveHandler(EventManager.GetHandlerByType(typeof(ChallengeRewardHandler)));
         EventManager.AddHandler(new ChallengeRewardHandler());
      }
   }
}
