/// <summary>
/// An AppliedEffect with no behaviour of its own; reaching a count of zero removes it.
/// </summary>
public class ImmunePhysicalEffect : AppliedEffect
{
   public ImmunePhysicalEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
