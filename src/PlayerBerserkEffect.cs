/// <summary>
/// An effect carrying a bonusDamage amount set by its creator.
/// </summary>
public class PlayerBerserkEffect : AppliedEffect
{
   public int bonusDamage;
   
   public PlayerBerserkEffect(EffectManager _effectManager)
      : base(_effectManager)
   {
   }
}
