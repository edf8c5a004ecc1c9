// Stand-in for the Unity engine's Vector3: only what the game's scripts call.
namespace UnityEngine
{
   /// <summary>
   /// Unlike Unity's Vector3, this stub lacks scaling, Dot, magnitude, normalized and the preset
   /// vectors.
   /// </summary>
   public struct Vector3
   {
      public float x;
      public float y;
      public float z;
      
      public Vector3(float _x, float _y, float _z)
      {
         x = _x;
         y = _y;
         z = _z;
      }
      
      public static Vector3 operator +(Vector3 _a, Vector3 _b)
      {
         return new Vector3(_a.x + _b.x, _a.y + _b.y, _a.z + _b.z);
      }
      
      public static Vector3 operator -(Vector3 _a, Vector3 _b)
      {
         return new Vector3(_a.x - _b.x, _a.y - _b.y, _a.z - _b.z);
      }
      
      public static Vector3 Cross(Vector3 _a, Vector3 _b)
      {
         return new Vector3(_a.y * _b.z - _a.z * _b.y, _a.z * _b.x - _a.x * _b.z, _a.x * _b.y - _a.y * _b.x);
      }
   }
}
