/// <summary>
/// A visitor enemy with 5000 health and 75 damage and a flipped, hue-shifted sprite, whose
/// PacifistEffect holds a HoratioVisitEvent that names this enemy.
/// </summary>
public class HoratioVisit01 : EnemyBase
{
   public HoratioVisit01(int _level)
      : base(_level)
   {
      // Uses the HoratioVisit02 name text, as the other visitors do.
      name = textManager.GetText("EnemyBossName_HoratioVisit02");
      
      spriteNumber = 5124;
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
