using System.Collections.Generic;

/// <summary>
/// An animation and the animations played with it. The engine's renderer plays them; this holds
/// what they are made of.
/// </summary>
public class AnimBase
{
   public bool followMouse;
   
   public List<AnimBase> childAnims = new List<AnimBase>();
   
   public static AnimBase CreateNew(bool _followMouse)
   {
      AnimBase anim = new AnimBase();
      
      anim.followMouse = _followMouse;
      
      return anim;
   }
   
   public void AddChildAnim(AnimBase _anim)
   {
      childAnims.Add(_anim);
   }
}
