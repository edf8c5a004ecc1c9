/*
 * Checks the order of events and handlers with a handler that logs its tag and the event's x for
 * each right-click. Double-clicks are listed but add nothing to the record.
 */
using System.Collections.Generic;
using Xunit;

public class EventManagerTests
{
   public class RecordingHandler : GameEventHandler
   {
      List<string> record;
      string tag;
      
      public RecordingHandler(int _priority, string _tag, List<string> _record)
         : base(_priority)
      {
         typeList.Add(typeof(GridRightClickEvent));
         typeList.Add(typeof(GridDoubleClickEvent));
         tag = _tag;
         record = _record;
      }
      
      public void ProcessGameEvent(GridRightClickEvent _event)
      {
         record.Add(tag + _event.mousePos.x);
         
         // Only the high handler, on event 1, raises more events. AddEvent puts 2 and 3 right
         // after the current event, in the order raised, ahead of the double-click and 4.
         // AddEventAtEndOfQueue puts 9 after 4.
         if (_event.mousePos.x == 1 && tag == "high")
         {
            EventManager.AddEvent(new GridRightClickEvent(new GridPos(2, 0)));
            EventManager.AddEventAtEndOfQueue(new GridRightClickEvent(new GridPos(9, 0)));
            EventManager.AddEvent(new GridRightClickEvent(new GridPos(3, 0)));
         }
      }
   }
   
   [Fact]
   public void RaisedEventsRunNextInOrderAndHandlersByPriority()
   {
      GameManager game = TestGame.Start();
      List<string> record = new List<string>();
      EventManager.AddHandler(new RecordingHandler(0, "low", record));
      EventManager.AddHandler(new RecordingHandler(5, "high", record));
      EventManager.AddHandler(new RecordingHandler(0, "last", record));
      
      EventManager.AddEvent(new GridRightClickEvent(new GridPos(1, 0)));
      EventManager.AddEvent(new GridDoubleClickEvent(new GridPos()));
      EventManager.AddEvent(new GridRightClickEvent(new GridPos(4, 0)));
      game.Update();
      
      // For each event, priority 5 runs before 0. Equal priorities keep the order in which they
      // were added, so low runs before last.
      Assert.Equal(new[] { "high1", "low1", "last1", "high2", "low2", "last2", "high3", "low3", "last3",
                           "high4", "low4", "last4", "high9", "low9", "last9" }, record);
   }
}
