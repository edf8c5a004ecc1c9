/// <summary>
/// An effect that, in the fight tests, lowers the enemy's physical resist.
/// </summary>
public class PhysicalPierceEffect : AppliedEffect
{
   public PhysicalPierceEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
