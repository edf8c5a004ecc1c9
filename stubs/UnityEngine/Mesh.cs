// Stand-in for the Unity engine's Mesh: it holds the shape, the engine's renderer draws it.
namespace UnityEngine
{
   public class Mesh : Object
   {
      public Vector3[] vertices;
      
      public Vector2[] uv;
      
      public int[] triangles;
   }
}
