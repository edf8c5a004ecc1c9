/// <summary>
/// An effect that, in the fight tests, takes away the player's first strike.
/// </summary>
public class SlowStrikeEffect : AppliedEffect
{
   public SlowStrikeEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
