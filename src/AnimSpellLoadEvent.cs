/// <summary>
/// Shows a spell's animation at the mouse. The engine's renderer plays it.
/// </summary>
public class AnimSpellLoadEvent : GameEvent
{
   public AnimBase anim;
   
   public AnimSpellLoadEvent(AnimBase _anim)
   {
      anim = _anim;
   }
}
