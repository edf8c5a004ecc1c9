/// <summary>
/// An AppliedEffect holding resistancePercentage; combining adds only EffectCount, and the
/// percentage is left unchanged.
/// </summary>
public class MagicResistEffect : AppliedEffect
{
   public int resistancePercentage;
   
   public MagicResistEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
