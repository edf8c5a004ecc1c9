using System;

/// <summary>
/// Chooses the race of the next run's player.
/// </summary>
public class RaceChoiceEvent : GameEvent
{
   public Type raceType;
   
   public string raceName;
   
   public RaceChoiceEvent(Type _raceType, string _raceName)
   {
      raceType = _raceType;
      raceName = _raceName;
   }
}
