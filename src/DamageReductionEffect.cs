/// <summary>
/// An effect whose count is read as the holder's damage reduction.
/// </summary>
public class DamageReductionEffect : AppliedEffect
{
   public DamageReductionEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
