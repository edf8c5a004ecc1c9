/// <summary>
/// An AppliedEffect with no behaviour of its own; its count rises on combine and falls on split.
/// </summary>
public class OnceOffFirstStrikeEffect : AppliedEffect
{
   public OnceOffFirstStrikeEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
