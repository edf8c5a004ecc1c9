// Stand-in for the Unity engine's GameObject: only what the game's scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
   public class GameObject : Object
   {
      protected List<Component> components = new List<Component>();
      
      public Transform transform;
      
      public GameObject()
         : this("New Game Object")
      {
      }
      
      public GameObject(string _name)
      {
         name = _name;
         sceneObjects.Add(this);
         transform = (Transform)AddComponent(typeof(Transform));
      }
      
      /// <summary>
      /// Like the engine, calls the new component's Awake before handing it back.
      /// </summary>
      public Component AddComponent(Type _type)
      {
         Component component = (Component)Activator.CreateInstance(_type);
         component.gameObject = this;
         components.Add(component);
         sceneObjects.Add(component);
         
         MethodInfo awake = _type.GetMethod("Awake", Type.EmptyTypes);
         if (awake != null)
         {
            awake.Invoke(component, null);
         }
         
         return component;
      }
      
      public Component GetComponent(Type _type)
      {
         return components.Find(c => _type.IsInstanceOfType(c));
      }
      
      /// <summary>
      /// The newest object of that name, or null.
      /// </summary>
      public static GameObject Find(string _name)
      {
         return (GameObject)sceneObjects.FindLast(o => o is GameObject && o.name == _name);
      }
   }
}
