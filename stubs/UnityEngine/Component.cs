// Stand-in for the Unity engine's Component: only what the game's scripts call.
namespace UnityEngine
{
   public class Component : Object
   {
      public GameObject gameObject { get; internal set; }
      
      public Transform transform
      {
         get { return gameObject.transform; }
      }
      
      public override string name
      {
         get { return gameObject.name; }
         set { gameObject.name = value; }
      }
   }
}
