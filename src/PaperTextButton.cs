using UnityEngine;

/// <summary>
/// A button drawn as a paper label with a text on it. The engine's renderer draws it.
/// </summary>
public class PaperTextButton : ButtonBase
{
   public float width;
   
   public float height;
   
   public string text;
   
   public int style;
   
   public string font;
   
   public static PaperTextButton CreateNew(float _width, float _height, string _text, int _style, string _font)
   {
      GameObject go = new GameObject("PaperTextButton");
      PaperTextButton button = (PaperTextButton)go.AddComponent(typeof(PaperTextButton));
      
      button.width = _width;
      button.height = _height;
      button.text = _text;
      button.style = _style;
      button.font = _font;
      
      return button;
   }
}
