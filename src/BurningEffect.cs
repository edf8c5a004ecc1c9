/// <summary>
/// An effect whose count on the enemy is read as burning stacks.
/// </summary>
public class BurningEffect : AppliedEffect
{
   public BurningEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
