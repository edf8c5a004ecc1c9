/// <summary>
/// An effect type; against it the fight tests expect a negative bonus mod.
/// </summary>
public class UndeadEffect : AppliedEffect
{
   public UndeadEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
