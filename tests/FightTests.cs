/*
 * Builds AttackInfoObject values from a player and an enemy with chosen effects and checks what it
 * derives. The checks cover who strikes first, magic attacks, resistances, stack counts and the
 * carry-over into the next attack, made with the copying constructor. The test class constructor
 * starts a game before each test, because xUnit makes a new instance for every test.
 */
using System;
using Xunit;

public class FightTests
{
   public FightTests()
   {
      TestGame.Start();
   }
   
   static PlayerObject Player(int _level, params AppliedEffect[] _effects)
   {
      // A level-1 human tutorial fighter, with health 10 and base damage 5 from PlayerObject.
      PlayerObject player = new PlayerObject(new RaceHuman(), new ClassTutorialFighter());
      player.Level = _level;
      foreach (AppliedEffect effect in _effects)
      {
         // Effects go through AddEffectInstance, so a second effect of the same type is combined
         // rather than held twice.
         player.Effects.AddEffectInstance(effect.GetType(), effect);
      }
      return player;
   }
   
   static EnemyBase Enemy(int _level, params AppliedEffect[] _effects)
   {
      // Every test enemy is a BramblePlant with ten health per level, so level 2 starts at 20.
      EnemyBase enemy = new BramblePlant(_level);
      foreach (AppliedEffect effect in _effects)
      {
         enemy.Effects.AddEffectInstance(effect.GetType(), effect);
      }
      return enemy;
   }
   
   static AppliedEffect[] Effects(Type[] _types, int _count)
   {
      // The null is wrapped in an array so that the one-parameter constructor is chosen, since a
      // bare null would mean no arguments. EffectCount then sets the stacks the attack reads.
      return Array.ConvertAll(_types, t => { AppliedEffect e = (AppliedEffect)Activator.CreateInstance(t, new object[] { null }); e.EffectCount = _count; return e; });
   }
   
   /// <summary>
   /// Each row gives the player and enemy levels, their effect types, and whether the player
   /// strikes first in this attack and in the next one built from it.
   /// </summary>
   [Theory]
   [InlineData(1, 1, new Type[0], new Type[0], false, false)]
   [InlineData(2, 1, new Type[0], new Type[0], true, true)]
   [InlineData(1, 5, new[] { typeof(FirstStrikeEffect) }, new Type[0], true, true)]
   [InlineData(1, 5, new[] { typeof(OnceOffFirstStrikeEffect) }, new Type[0], true, false)]
   [InlineData(2, 1, new[] { typeof(FirstStrikeEffect), typeof(SlowStrikeEffect) }, new Type[0], true, true)]
   [InlineData(2, 1, new[] { typeof(SlowStrikeEffect) }, new Type[0], false, false)]
   [InlineData(2, 1, new[] { typeof(FirstStrikeEffect) }, new[] { typeof(FirstStrikeEffect) }, false, false)]
   [InlineData(1, 5, new Type[0], new[] { typeof(FirstStrikeEffect), typeof(SlowedEffect) }, true, false)]
   public void StrikeOrder(int _playerLevel, int _enemyLevel, Type[] _playerEffects, Type[] _enemyEffects, bool _playerFirst, bool _playerFirstNext)
   {
      AttackInfoObject attack = new AttackInfoObject(Player(_playerLevel, Effects(_playerEffects, 1)), Enemy(_enemyLevel, Effects(_enemyEffects, 1)));
      
      // For example, a level-2 player with only SlowStrikeEffect loses the first strike to level
      // 1, and adding FirstStrikeEffect wins it back. OnceOffFirstStrikeEffect lets level 1 beat
      // level 5 only in the first attack. With FirstStrikeEffect on both sides, the enemy strikes
      // first although the player's level is higher.
      Assert.Equal(_playerFirst, attack.playerStrikesFirst);
      // Passing the previous attack builds the attack that follows it.
      Assert.Equal(_playerFirstNext, new AttackInfoObject(attack).playerStrikesFirst);
   }
   
   [Fact]
   public void MagicAttackAndTheBlessedFallback()
   {
      // With no effects, the player's attack is not magic.
      Assert.False(new AttackInfoObject(Player(1), Enemy(1)).playerMagicAttack);
      
      AttackInfoObject attack = new AttackInfoObject(Player(1, new MagicDamageEffect(null), new BlessStrikeEffect(null)), Enemy(1));
      Assert.True(attack.playerMagicAttack);
      // With MagicDamageEffect at count 1 and BlessStrikeEffect, only the first attack is magic.
      // Below, a count of 2 keeps the next attack magic too.
      Assert.False(new AttackInfoObject(attack).playerMagicAttack);
      
      attack = new AttackInfoObject(Player(1, new MagicDamageEffect(null) { EffectCount = 2 }, new BlessStrikeEffect(null)), Enemy(1));
      Assert.True(new AttackInfoObject(attack).playerMagicAttack);
   }
   
   [Fact]
   public void ResistancesWithPierceImmunityAndCurse()
   {
      PhysicalResistEffect physical = new PhysicalResistEffect(null) { resistancePercentage = 50 };
      MagicResistEffect magic = new MagicResistEffect(null) { resistancePercentage = 40 };
      AttackInfoObject attack = new AttackInfoObject(Player(1, new PhysicalPierceEffect(null), new SpellPierceEffect(null)), Enemy(1, physical, magic));
      // With both pierces, the enemy's physical resist of 50 reads as 15 and its magic resist of
      // 40 as 0.
      Assert.Equal(15, attack.enemyPhysicalResist);
      Assert.Equal(0, attack.enemyMagicResist);
      
      physical.resistancePercentage = 20;
      // At 20 percent, the pierced physical resist comes out at 0.
      Assert.Equal(0, new AttackInfoObject(Player(1, new PhysicalPierceEffect(null)), Enemy(1, physical)).enemyPhysicalResist);
      
      attack = new AttackInfoObject(Player(1, new PhysicalPierceEffect(null), new SpellPierceEffect(null)), Enemy(1, new ImmunePhysicalEffect(null), new ImmuneMagicEffect(null)));
      // Immunity reads as 100 whatever pierce the player has.
      Assert.Equal(100, attack.enemyPhysicalResist);
      Assert.Equal(100, attack.enemyMagicResist);
      
      // The same physical object, now at 20, and the magic one at 40 are reused on the player,
      // with one stack of reduction.
      attack = new AttackInfoObject(Player(1, physical, magic, new DamageReductionEffect(null)), Enemy(1));
      Assert.Equal(20, attack.playerPhysicalResist);
      Assert.Equal(40, attack.playerMagicResist);
      Assert.Equal(1, attack.playerDamageReduction);
      // Adding CursedEffect drops both resists and the damage reduction to 0.
      attack = new AttackInfoObject(Player(1, physical, magic, new DamageReductionEffect(null), new CursedEffect(null)), Enemy(1));
      Assert.Equal(0, attack.playerPhysicalResist);
      Assert.Equal(0, attack.playerMagicResist);
      Assert.Equal(0, attack.playerDamageReduction);
   }
   
   [Fact]
   public void StacksAreReadFromTheEffectCount()
   {
      Type[] stacked = { typeof(CorrodedEffect), typeof(DeathProtectionEffect), typeof(DamageReductionEffect), typeof(BurningEffect) };
      // Player effects get count 3 and enemy effects count 4. Corroded crosses sides: the player's
      // extra damage is 4, from the enemy's 4. Death protection is 1 for the player but 4 for the
      // enemy, while reduction and burning follow the count.
      AttackInfoObject attack = new AttackInfoObject(Player(1, Effects(stacked, 3)), Enemy(1, Effects(stacked, 4)));
      
      Assert.Equal(4, attack.playerExtraDamage);
      Assert.Equal(3, attack.enemyExtraDamage);
      Assert.Equal(1, attack.playerDeathProtectionStacks);
      Assert.Equal(4, attack.enemyDeathProtectionStacks);
      Assert.Equal(3, attack.playerDamageReduction);
      Assert.Equal(4, attack.enemyBurningStacks);
   }
   
   [Fact]
   public void NextAttackFoldsEachModifierInOnce()
   {
      PlayerObject player = Player(1, new MightEffect(null), new PlayerBerserkEffect(null) { bonusDamage = 20 },
                                   new PriestGoodGollyEffect(null), new PepperSprayEffect(null), new AssasinPoisonEffect(null));
      // Health 8 is below the maximum of 10, and the enemy carries PoisonEnemyEffect.
      player.BonusDamagePercentage = 50;
      player.Health = 8;
      AttackInfoObject attack = new AttackInfoObject(player, Enemy(2, new PoisonEnemyEffect(null)));
      // In the first attack, the bonus is 50 and the bonus mod is 10.
      Assert.Equal(50, attack.playerBonusDamage);
      Assert.Equal(10, attack.playerBonusDamageMod);
      
      // These fields stand for what the first attack produced. The next attack folds each in once:
      // the bonus goes from 50 to 60, death protection to 2, the player's health starts at the 3
      // left, and the level-2 enemy starts full at 20.
      attack.playerBaseDamageMod = -10;
      attack.enemyDeathProtectionStacksMod = 2;
      attack.playerHealthEnd = 3;
      AttackInfoObject next = new AttackInfoObject(attack);
      Assert.Equal(1, next.attackCount);
      Assert.Equal(60, next.playerBonusDamage);
      // With the base damage mod at -10, the next attack's base damage is 1.
      Assert.Equal(1, next.playerBaseDamage);
      Assert.Equal(2, next.enemyDeathProtectionStacks);
      Assert.Equal(3, next.playerHealthStart);
      Assert.Equal(20, next.enemyHealthStart);
      
      // A third attack still shows 60 and 2, so a mod already folded in is not added again.
      AttackInfoObject third = new AttackInfoObject(next);
      Assert.Equal(60, third.playerBonusDamage);
      Assert.Equal(2, third.enemyDeathProtectionStacks);
      
      // Against an UndeadEffect enemy, the same player's bonus mod is -50.
      Assert.Equal(-50, new AttackInfoObject(player, Enemy(2, new UndeadEffect(null))).playerBonusDamageMod);
   }
}
