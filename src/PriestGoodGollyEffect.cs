/// <summary>
/// An effect type with no state of its own.
/// </summary>
public class PriestGoodGollyEffect : AppliedEffect
{
   public PriestGoodGollyEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
