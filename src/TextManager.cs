using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Looks text keys up in the game's text table, Resources/Text/Strings, one Key=Text a line.
/// </summary>
public class TextManager
{
   static TextManager textManager;
   
   protected Dictionary<string, string> texts = new Dictionary<string, string>();
   
   public static TextManager getTextManager()
   {
      if (textManager == null)
      {
         textManager = new TextManager();
      }
      
      return textManager;
   }
   
   public TextManager()
   {
      TextAsset stringText = (TextAsset)Resources.Load("Text/Strings");
      
      foreach (string line in stringText.text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
      {
         int split = line.IndexOf('=');
         texts[line.Substring(0, split)] = line.Substring(split + 1);
      }
   }
   
   /// <summary>
   /// An unknown key gives the key back.
   /// </summary>
   public string GetText(string _key)
   {
      string text;
      
      if (texts.TryGetValue(_key, out text))
      {
         return text;
      }
      
      return _key;
   }
}
