/*
 * Carries a new puzzle selection together with the explorer panel that should show it, for
 * handlers that refresh that panel.
 */
using System.Collections.Generic;

public class ExplorerPanelRefreshEvent : GameEvent
{
   public List<PuzzleBase> puzzle;
   
   public ExplorerPanel panel;
   
   public ExplorerPanelRefreshEvent(List<PuzzleBase> _puzzle, ExplorerPanel _panel)
   {
      puzzle = _puzzle;
      
      panel = _panel;
   }
   
   public override string ToString()
   {
      return base.ToString() + " confirming new puzzle selection " + puzzle.ToString();
   }
}
