// Stand-in for the Unity engine's Object, which this repository does not hold: only what the
// game's scripts call. The scene is a plain list of every object created.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
   public class Object
   {
      protected static List<Object> sceneObjects = new List<Object>();
      
      public virtual string name { get; set; }
      
      public static Object[] FindObjectsOfType(Type _type)
      {
         return sceneObjects.FindAll(o => _type.IsInstanceOfType(o)).ToArray();
      }
   }
}
