// Stand-in for the Unity engine's Transform: only what the game's scripts call.
namespace UnityEngine
{
   public class Transform : Component
   {
      public Transform parent;
      
      public Vector3 localPosition;
      
      public Vector3 position
      {
         get { return parent == null ? localPosition : parent.position + localPosition; }
      }
   }
}
