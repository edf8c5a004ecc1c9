/// <summary>
/// An AppliedEffect with no behaviour of its own; its count rises on combine and falls on split.
/// </summary>
public class FirstStrikeEffect : AppliedEffect
{
   public FirstStrikeEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
