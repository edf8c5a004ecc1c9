using System;

/// <summary>
/// Adds a new quest of questType to the kingdom.
/// </summary>
public class QuestAddEvent : GameEvent
{
   public Type questType;
   
   public QuestAddEvent(Type _questType)
   {
      questType = _questType;
   }
}
