/*
 * A sprite layer shown or hidden by flag sets. CreateNew builds the GameObject, stores the show
 * and hide flags and attaches a mesh sprite; ApplyFlags then decides visibility from the current
 * flags.
 */
using UnityEngine;

public class Layer : DDGameObject
{
   protected FlagsBase flagsShow;
   protected FlagsBase flagsHide;
   
   protected SpriteBase layerSprite;
   
   public Layer() {}
   
   public override void Awake()
   {
      SetupDDGameObject();
   }
   
   public static Layer CreateNew(FlagsBase _flagsShow, FlagsBase _flagsHide, Mesh _mesh, string _spritePath, string _name)
   {
      GameObject go = new GameObject();
      
      Layer layer = (Layer)go.AddComponent(typeof(Layer));
      
      layer.flagsShow = _flagsShow;
      layer.flagsHide = _flagsHide;
      
      layer.layerSprite = SpriteLoader.GetSpriteLoader().CreateMeshSprite(_spritePath, _mesh);
      layer.AddChild(layer.layerSprite);
      layer.layerSprite.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
      
      // ApplyFlags compares this name, so a layer named Background always shows whatever the
      // flags.
      layer.name = "Layer_" + _name;
      
      return layer;
   }
   
   public void ApplyFlags(FlagsBase _currentFlags)
   {
      bool show = false;
      
      if (_currentFlags.CompareFlagsAnd(flagsShow))
      {
         show = true;
      }
      
      // The hide test runs after the show test, so a matching hide overrides a matching show.
      if (_currentFlags.CompareFlagsOr(flagsHide))
      {
         show = false;
      }
      
      if (name == "Layer_Background")
      {
         show = true;
      }
      
      layerSprite.Visible = show;
   }
}
