/// <summary>
/// An AppliedEffect with no behaviour of its own; instances combine and split only by EffectCount.
/// </summary>
public class MagicDamageEffect : AppliedEffect
{
   public MagicDamageEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
