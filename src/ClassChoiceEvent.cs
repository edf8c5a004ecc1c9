using System;

/// <summary>
/// Chooses the class of the next run's player.
/// </summary>
public class ClassChoiceEvent : GameEvent
{
   public Type classType;
   
   public string className;
   
   public ClassChoiceEvent(Type _classType, string _className)
   {
      classType = _classType;
      className = _className;
   }
}
