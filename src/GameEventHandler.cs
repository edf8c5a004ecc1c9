using System;
using System.Collections.Generic;

/// <summary>
/// Receives the events whose types are in typeList, through its public ProcessGameEvent overload
/// for that type. Handlers with a higher priority are called first.
/// </summary>
public class GameEventHandler
{
   protected List<Type> typeList = new List<Type>();
   
   protected int priority;
   
   public GameEventHandler()
      : this(0)
   {
   }
   
   public GameEventHandler(int _priority)
   {
      priority = _priority;
   }
   
   public int Priority
   {
      get { return priority; }
   }
   
   public bool HandlesType(Type _type)
   {
      return typeList.Contains(_type);
   }
}
