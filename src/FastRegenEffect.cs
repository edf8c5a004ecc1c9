/// <summary>
/// An AppliedEffect with no behaviour of its own; instances combine and split only by EffectCount.
/// </summary>
public class FastRegenEffect : AppliedEffect
{
   public FastRegenEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
