/*
 * Creates a speech bubble panel as a component on a new game object and copies the given settings
 * into its fields; the overload without buttons forwards to the full one with a fresh empty list.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A speech bubble on the screen: a text, an image beside it and its buttons. The engine's renderer
/// draws it.
/// </summary>
public class SpeechBubblePanel : InfoPanelBase
{
   public string text;
   
   public List<ButtonBase> buttons;
   
   public SpriteBase image;
   
   public ImageAlign imageAlign;
   
   public Vector2 position;
   
   public SpeechBubbleAlign bubbleAlign;
   
   public SpeechBubbleType bubbleType;
   
   public static SpeechBubblePanel CreateNew(string _text, List<ButtonBase> _buttons, SpriteBase _image, ImageAlign _imageAlign,
                                             Vector2 _position, SpeechBubbleAlign _bubbleAlign, SpeechBubbleType _bubbleType)
   {
      GameObject go = new GameObject("SpeechBubblePanel");
      // Any Awake the panel has runs inside AddComponent, before the fields below are set.
      SpeechBubblePanel panel = (SpeechBubblePanel)go.AddComponent(typeof(SpeechBubblePanel));
      
      panel.text = _text;
      // The caller's list is kept by reference, so later changes to it show in the panel.
      panel.buttons = _buttons;
      panel.image = _image;
      panel.imageAlign = _imageAlign;
      panel.position = _position;
      panel.bubbleAlign = _bubbleAlign;
      panel.bubbleType = _bubbleType;
      
      return panel;
   }
   
   /// <summary>
   /// A bubble with no buttons.
   /// </summary>
   public static SpeechBubblePanel CreateNew(string _text, SpriteBase _image, ImageAlign _imageAlign, Vector2 _position,
                                             SpeechBubbleAlign _bubbleAlign, SpeechBubbleType _bubbleType)
   {
      // A new list for each call keeps bubbles from sharing one button list.
      return CreateNew(_text, new List<ButtonBase>(), _image, _imageAlign, _position, _bubbleAlign, _bubbleType);
   }
}
