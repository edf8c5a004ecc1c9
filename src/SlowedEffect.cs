/// <summary>
/// An effect type with only the base constructor.
/// </summary>
public class SlowedEffect : AppliedEffect
{
   public SlowedEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
