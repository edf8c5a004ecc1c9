/// <summary>
/// An effect type with only the EffectManager-taking constructor and no state.
/// </summary>
public class PoisonEnemyEffect : AppliedEffect
{
   public PoisonEnemyEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
