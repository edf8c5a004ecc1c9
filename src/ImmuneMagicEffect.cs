/// <summary>
/// An AppliedEffect with no behaviour of its own; reaching a count of zero removes it.
/// </summary>
public class ImmuneMagicEffect : AppliedEffect
{
   public ImmuneMagicEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
