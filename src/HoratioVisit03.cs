/// <summary>
/// A Horatio visitor enemy with its own sprite, 5000 health and 75 damage, and a PacifistEffect
/// holding a HoratioVisitEvent that names itself.
/// </summary>
public class HoratioVisit03 : EnemyBase
{
   public HoratioVisit03(int _level)
      : base(_level)
   {
      // Shares the HoratioVisit02 name text.
      name = textManager.GetText("EnemyBossName_HoratioVisit02");
      
      spriteNumber = 8197;
      hueShift = 0.75f;
      
      spriteFlip = true;
      
      Effects.AddEffectInstance(typeof(PacifistEffect), new PacifistEffect(effects, new HoratioVisitEvent(this)));
   }
   
   protected override void SetupLife()
   {
      base.SetupLife();
      
      HealthMax = 5000;
      Health = HealthMax;
   }
   
   protected override void SetupDamage()
   {
      base.SetupDamage();
      
      Damage = 75;
   }
}
