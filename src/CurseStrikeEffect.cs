/// <summary>
/// An effect type with only the base constructor and no state.
/// </summary>
public class CurseStrikeEffect : AppliedEffect
{
   public CurseStrikeEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
