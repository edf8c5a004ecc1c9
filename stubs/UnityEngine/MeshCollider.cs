// Stand-in for the Unity engine's MeshCollider: it holds the clickable shape.
namespace UnityEngine
{
   public class MeshCollider : Component
   {
      public Mesh sharedMesh;
   }
}
