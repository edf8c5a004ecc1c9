// Stand-in for the Unity engine's Color.
namespace UnityEngine
{
   public struct Color
   {
      public float r;
      public float g;
      public float b;
      public float a;
      
      public Color(float _r, float _g, float _b, float _a)
      {
         r = _r;
         g = _g;
         b = _b;
         a = _a;
      }
   }
}
