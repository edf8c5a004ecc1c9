/// <summary>
/// An effect type with no members beyond its EffectManager-taking constructor.
/// </summary>
public class BlessStrikeEffect : AppliedEffect
{
   public BlessStrikeEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
