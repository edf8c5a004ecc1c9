// Stand-in for the Unity engine's Resources: loads the text assets that ship beside the program.
using System;
using System.IO;

namespace UnityEngine
{
   public static class Resources
   {
      /// <summary>
      /// Reads Resources/path.txt beside the program, or gives null when it is missing.
      /// </summary>
      public static Object Load(string _path)
      {
         string file = Path.Combine(AppContext.BaseDirectory, "Resources", _path + ".txt");
         
         if (!File.Exists(file))
         {
            return null;
         }
         
         return new TextAsset(File.ReadAllText(file));
      }
   }
}
