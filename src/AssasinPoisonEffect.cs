/// <summary>
/// An effect with only the base constructor; EffectManager keeps one instance per type.
/// </summary>
public class AssasinPoisonEffect : AppliedEffect
{
   public AssasinPoisonEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
