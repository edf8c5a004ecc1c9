/// <summary>
/// An effect with no state of its own; the shears test expects cut plants to hold it.
/// </summary>
public class BloodlessEffect : AppliedEffect
{
   public BloodlessEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
