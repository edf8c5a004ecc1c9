/// <summary>
/// An effect that, in the fight tests, zeroes the holder's resists and reduction.
/// </summary>
public class CursedEffect : AppliedEffect
{
   public CursedEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
