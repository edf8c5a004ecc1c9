/*
 * Checks item and poison-stack behaviour in a run started by TestGame. Items and stacks go in as
 * queued events that only act on game.Update(), while inventory removal and effect removal act at
 * once. The poison tests show stacks of one type merging into a single effect instance and being
 * subtracted back out. The mana test shows a refund that depends on the item being carried and on
 * its roll percentage.
 */
using Xunit;

public class ItemTests
{
   [Fact]
   public void VenomSwordAddsItsStacksOnTopOfOthersAndTakesThemBack()
   {
      GameManager game = TestGame.StartRun();
      PlayerObject player = GameManager.player;
      // The player starts with 5 stacks of its own, so the test can see whether the sword's stacks
      // add to them or replace them.
      player.Effects.AddEffectInstance(typeof(PoisonStackStrikeEffect), new PoisonStackStrikeEffect(player.Effects, 5));
      GGVenomSwordItem sword = new GGVenomSwordItem();
      
      EventManager.AddEvent(new InventoryAddItemEvent(player, sword));
      game.Update();
      // The sword gets no separate instance on the player: its 99 stacks merge into the existing
      // one, giving 5 + 99 = 104.
      PoisonStackStrikeEffect effect = (PoisonStackStrikeEffect)player.Effects.GetEffectInstance(typeof(PoisonStackStrikeEffect));
      Assert.Equal(104, effect.poisonStacks);
      Assert.Equal("Each strike adds 104 poison stacks.", effect.Description);
      Assert.Equal("99 poison strike", sword.AddedEffects.GetEffectInstance(typeof(PoisonStackStrikeEffect)).ShortDescription);
      
      // Removal is direct, not queued, so the effect is back to 5 without an Update and the
      // sword's owner is cleared.
      player.Inventory.RemoveItem(sword);
      Assert.Equal(5, effect.poisonStacks);
      Assert.Equal("5 poison strike", effect.ShortDescription);
      Assert.Null(sword.owner);
   }
   
   [Fact]
   public void EnemyPoisonStacksAddAndSplitAndTheEffectGoesAtZero()
   {
      GameManager game = TestGame.StartRun();
      EnemyBase enemy = new BramblePlant(4);
      
      // Both events reach the same enemy before one Update, so they merge into one effect of 10 +
      // 20 = 30 stacks.
      EventManager.AddEvent(new EnemyPoisonStackEvent(GameManager.player, enemy, 10));
      EventManager.AddEvent(new EnemyPoisonStackEvent(GameManager.player, enemy, 20));
      game.Update();
      PoisonStackEnemyEffect effect = (PoisonStackEnemyEffect)enemy.Effects.GetEffectInstance(typeof(PoisonStackEnemyEffect));
      Assert.Equal("Poisoned by 30 stacks: loses 7 health each hit.", effect.Description);
      
      // Removing passes an instance whose stacks are subtracted: 30 - 12 leaves 18, and the
      // bracketed value drops with them from 7 to 4.
      enemy.Effects.RemoveEffectInstance(typeof(PoisonStackEnemyEffect), new PoisonStackEnemyEffect(enemy.Effects, 12, enemy));
      Assert.Equal("18 poison (4)", effect.ShortDescription);
      // Taking away the last 18 brings the count to zero, and the effect is then expected to be
      // gone rather than kept at 0.
      enemy.Effects.RemoveEffectInstance(typeof(PoisonStackEnemyEffect), new PoisonStackEnemyEffect(enemy.Effects, 18, enemy));
      Assert.False(enemy.Effects.CheckEffect(typeof(PoisonStackEnemyEffect)));
   }
   
   [Theory]
   [InlineData(4, false, false, "30 poison (7)")]
   [InlineData(4, true, true, "30 poison (5)")]
   [InlineData(1, true, false, "30 poison (999)")]
   public void PoisonTicksFollowLevelBurningAndFastRegen(int _level, bool _burning, bool _fastRegen, string _shortDescription)
   {
      TestGame.Start();
      EnemyBase enemy = new BramblePlant(_level);
      if (_burning)
      {
         enemy.Effects.AddEffect(typeof(BurningEffect));
      }
      if (_fastRegen)
      {
         enemy.Effects.AddEffect(typeof(FastRegenEffect));
      }
      
      // The effect is built directly and never added to the enemy, so only its short description
      // is read; the bracketed value is what each level, burning and fast-regen case is expected
      // to give for 30 stacks.
      Assert.Equal(_shortDescription, new PoisonStackEnemyEffect(enemy.Effects, 30, enemy).ShortDescription);
   }
   
   [Fact]
   public void DragonSoulRefundsManaSpendsOnlyWhileCarried()
   {
      GameManager game = TestGame.StartRun();
      PlayerObject player = GameManager.player;
      DragonSoulItem soul = new DragonSoulItem();
      Assert.Equal(25, soul.randomPercentage);
      // The default roll is 25 percent; forcing it to 100 makes every refund happen, so the
      // results are deterministic.
      soul.randomPercentage = 100;
      player.Mana = 2;
      
      EventManager.AddEvent(new InventoryAddItemEvent(player, soul));
      EventManager.AddEvent(new SpendManaSuccessEvent(5));
      game.Update();
      // Mana was 2 and the 5 spent comes back, giving 7.
      Assert.Equal(7, player.Mana);
      EventManager.AddEvent(new SpendManaSuccessEvent(5));
      game.Update();
      // A second refund of 5 is expected to stop at ManaMax rather than go past it.
      Assert.Equal(player.ManaMax, player.Mana);
      
      player.Mana = 2;
      soul.randomPercentage = 0;
      // At 0 percent the roll never passes, so mana stays at 2.
      EventManager.AddEvent(new SpendManaSuccessEvent(5));
      game.Update();
      Assert.Equal(2, player.Mana);
      
      soul.randomPercentage = 100;
      // With the roll back at 100, removing the item is the only thing that stops the refund.
      player.Inventory.RemoveItem(soul);
      EventManager.AddEvent(new SpendManaSuccessEvent(5));
      game.Update();
      Assert.Equal(2, player.Mana);
   }
}
