using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The game's event queue. An event raised while another is being processed runs right after that
/// one, in the order raised; any other event joins the end of the queue.
/// </summary>
public static class EventManager
{
   static List<GameEvent> eventQueue = new List<GameEvent>();
   
   static List<GameEvent> storedEvents = new List<GameEvent>();
   
   static List<GameEventHandler> handlers = new List<GameEventHandler>();
   
   // Where AddEvent inserts while an event is being processed, -1 otherwise.
   static int insertPos = -1;
   
   /// <summary>
   /// Empties the queue, the stored events and the handlers, for a new start of the game.
   /// </summary>
   public static void Reset()
   {
      eventQueue.Clear();
      storedEvents.Clear();
      handlers.Clear();
      insertPos = -1;
   }
   
   public static void AddEvent(GameEvent _event)
   {
      if (insertPos < 0)
      {
         eventQueue.Add(_event);
      }
      else
      {
         eventQueue.Insert(insertPos, _event);
         insertPos++;
      }
   }
   
   public static void AddEventAtEndOfQueue(GameEvent _event)
   {
      eventQueue.Add(_event);
   }
   
   /// <summary>
   /// Keeps the handlers ordered by priority, highest first; equal priorities stay in the order
   /// added.
   /// </summary>
   public static void AddHandler(GameEventHandler _handler)
   {
      int pos = handlers.FindIndex(h => h.Priority < _handler.Priority);
      
      handlers.Insert(pos < 0 ? handlers.Count : pos, _handler);
   }
   
   public static void RemoveHandler(GameEventHandler _handler)
   {
      handlers.Remove(_handler);
   }
   
   public static GameEventHandler GetHandlerByType(Type _type)
   {
      return handlers.Find(h => _type.IsInstanceOfType(h));
   }
   
   public static void ProcessEvents()
   {
      while (eventQueue.Count > 0)
      {
         GameEvent gameEvent = eventQueue[0];
         eventQueue.RemoveAt(0);
         insertPos = 0;
         
         Debug.Log(gameEvent.ToString());
         
         foreach (GameEventHandler handler in handlers.ToArray())
         {
            if (handler.HandlesType(gameEvent.GetType()))
            {
               MethodInfo method = handler.GetType().GetMethod("ProcessGameEvent", new Type[] { gameEvent.GetType() });
               
               if (method != null)
               {
                  method.Invoke(handler, new object[] { gameEvent });
               }
            }
         }
         
         if (gameEvent.StoreEvent)
         {
            storedEvents.Add(gameEvent);
         }
      }
      
      insertPos = -1;
   }
}
