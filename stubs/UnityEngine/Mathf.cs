// Stand-in for the Unity engine's Mathf: only what the game's scripts call.
namespace UnityEngine
{
   public static class Mathf
   {
      public static int Min(int _a, int _b)
      {
         return System.Math.Min(_a, _b);
      }
      
      public static int Max(int _a, int _b)
      {
         return System.Math.Max(_a, _b);
      }
   }
}
