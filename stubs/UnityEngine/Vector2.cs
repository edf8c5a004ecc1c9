// Stand-in for the Unity engine's Vector2: only what the game's scripts call.
namespace UnityEngine
{
   public struct Vector2
   {
      public float x;
      public float y;
      
      public Vector2(float _x, float _y)
      {
         x = _x;
         y = _y;
      }
      
      public static Vector2 operator -(Vector2 _a, Vector2 _b)
      {
         return new Vector2(_a.x - _b.x, _a.y - _b.y);
      }
      
      public static implicit operator Vector3(Vector2 _v)
      {
         return new Vector3(_v.x, _v.y, 0.0f);
      }
   }
}
