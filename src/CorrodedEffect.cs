/// <summary>
/// An effect whose count the fight tests read as the other side's extra damage.
/// </summary>
public class CorrodedEffect : AppliedEffect
{
   public CorrodedEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
