/// <summary>
/// An effect type with no members beyond the base constructor.
/// </summary>
public class PepperSprayEffect : AppliedEffect
{
   public PepperSprayEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
