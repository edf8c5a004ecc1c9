/// <summary>
/// An effect carrying a resistance percentage that attacks read.
/// </summary>
public class PhysicalResistEffect : AppliedEffect
{
   public int resistancePercentage;
   
   public PhysicalResistEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
