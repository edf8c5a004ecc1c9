// Stand-in for the Unity engine's Random: only what the game's scripts call.
namespace UnityEngine
{
   public static class Random
   {
      static System.Random random = new System.Random();
      
      /// <summary>
      /// The max is exclusive, so Range(0, 100) gives 0 to 99.
      /// </summary>
      public static int Range(int _min, int _max)
      {
         return random.Next(_min, _max);
      }
      
      public static float Range(float _min, float _max)
      {
         return _min + (float)random.NextDouble() * (_max - _min);
      }
   }
}
