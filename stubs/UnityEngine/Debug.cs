// Stand-in for the Unity engine's Debug: the log is standard output.
namespace UnityEngine
{
   public static class Debug
   {
      public static void Log(object _message)
      {
         System.Console.WriteLine(_message);
      }
   }
}
