/// <summary>
/// An AppliedEffect with no behaviour of its own; instances combine and split only by EffectCount.
/// </summary>
public class MightEffect : AppliedEffect
{
   public MightEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
