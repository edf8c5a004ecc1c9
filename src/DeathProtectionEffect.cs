/// <summary>
/// An effect whose count feeds death protection stacks in an attack.
/// </summary>
public class DeathProtectionEffect : AppliedEffect
{
   public DeathProtectionEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
