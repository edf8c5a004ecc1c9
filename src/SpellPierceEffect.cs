/// <summary>
/// An effect that, in the fight tests, brings the enemy's magic resist down.
/// </summary>
public class SpellPierceEffect : AppliedEffect
{
   public SpellPierceEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
