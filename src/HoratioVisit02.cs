/// <summary>
/// Visitor enemy spawned by the quest 12 handler, with 5000 health, 75 damage and a PacifistEffect
/// holding a HoratioVisitEvent that names itself.
/// </summary>
public class HoratioVisit02 : EnemyBase
{
   public HoratioVisit02(int _level)
      : base(_level)
   {
      name = textManager.GetText("EnemyBossName_HoratioVisit02");
      
      spriteNumber = 5123;
      hueShift = 0.75f;
      
      spriteFlip = true;
      
      Effects.AddEffectInstance(typeof(PacifistEffect), new PacifistEffect(effects, new HoratioVisitEvent(this)));
   }
   
   protected override void SetupLife()
   {
      base.SetupLife();
      
      // Health is set after HealthMax, so the visitor starts at 5000.
      HealthMax = 5000;
      Health = HealthMax;
   }
   
   protected override void SetupDamage()
   {
      base.SetupDamage();
      
      Damage = 75;
   }
}
