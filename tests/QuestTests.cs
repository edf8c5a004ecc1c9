/*
 * Tests quest gating, bonus-quest completion and quest rewards through the shared static
 * GameManager, QuestManager and InfoCarrier state that TestGame.Start sets up. Quests and runs are
 * driven by queued events (QuestAddEvent, DungeonVictoryEvent, PlayerVictoryEvent,
 * DungeonExitEvent) that only act on game.Update(), and the helpers below wrap the common steps. A
 * completed quest is expected to end up in InfoCarrier's QuestData, which also decides whether a
 * challenge reward is still paid.
 */
using System;
using UnityEngine;
using Xunit;

public class QuestTests
{
   static bool HasQuest(Type _questType)
   {
      // Matches the exact runtime type, so a subclass of the requested type would not count.
      return GameManager.questManager.Quests.Exists(q => q.GetType() == _questType);
   }
   
   static void CompleteNew(QuestBase _quest)
   {
      // The quest is added and then marked complete directly, with no gameplay, so the gates see
      // it on the next Update.
      GameManager.questManager.AddQuest(_quest);
      _quest.Complete = true;
   }
   
   static void Win(GameManager _game, DungeonBase _dungeon, Type _race, Type _class)
   {
      // The third argument is the trophy-drops switch, off here; the victory is queued after Play
      // and handled by the Update that follows.
      TestGame.Play(_game, _dungeon, false, _race, _class);
      EventManager.AddEvent(new DungeonVictoryEvent());
      _game.Update();
   }
   
   [Fact]
   public void GatesAddTheirQuestOnceTheRequiredQuestsAreDone()
   {
      GameManager game = TestGame.Start();
      CompleteNew(new FindTransmuterBoss3Quest());
      CompleteNew(new FindCrusaderQuest());
      // Two of the required quests are not enough to open the oasis gate.
      game.Update();
      Assert.False(HasQuest(typeof(Bonus_OasisQuest)));
      
      CompleteNew(new FindTinkerQuest());
      game.Update();
      Assert.True(HasQuest(typeof(Bonus_OasisQuest)));
      Assert.False(HasQuest(typeof(Bonus_SlimeQuest)));
      Assert.False(HasQuest(typeof(WitchQuest06)));
      
      // The slime and witch gates need more than the oasis gate does; both open once these two are
      // also complete.
      CompleteNew(new FindGoblinsQuest());
      CompleteNew(new BridgeTrollQuest01());
      game.Update();
      Assert.True(HasQuest(typeof(Bonus_SlimeQuest)));
      Assert.True(HasQuest(typeof(WitchQuest06)));
   }
   
   [Fact]
   public void WinsByTheListedClassesAsTheListedRaceCompleteTheBonusQuest()
   {
      GameManager game = TestGame.Start();
      EventManager.AddEvent(new QuestAddEvent(typeof(Bonus_SlimeQuest)));
      game.Update();
      QuestBase quest = GameManager.questManager.Quests.Find(q => q is Bonus_SlimeQuest);
      
      // None of these five wins completes the quest: the third is as a dwarf, the fourth is in the
      // desert dungeon and the fifth uses the tutorial class.
      Win(game, new SlimePitDungeon(), typeof(RaceGoblin), typeof(ClassTransmuter));
      Win(game, new SlimePitDungeon(), typeof(RaceGoblin), typeof(ClassCrusader));
      Win(game, new SlimePitDungeon(), typeof(RaceDwarf), typeof(ClassTinker));
      Win(game, new DesertDragonDungeon(), typeof(RaceGoblin), typeof(ClassTinker));
      Win(game, new SlimePitDungeon(), typeof(RaceGoblin), typeof(ClassTutorialFighter));
      Assert.False(quest.Complete);
      
      // A goblin tinker win in the slime pit completes the quest, and the quest is then recorded
      // in InfoCarrier's QuestData.
      Win(game, new SlimePitDungeon(), typeof(RaceGoblin), typeof(ClassTinker));
      Assert.True(quest.Complete);
      Assert.Contains(quest, InfoCarrier.GetInfoCarrier().QuestData);
   }
   
   [Theory]
   [InlineData(typeof(Horatio08Quest), typeof(HoratioVisit01), "A fine head! I shall be back for more.")]
   [InlineData(typeof(Horatio12Quest), typeof(HoratioVisit02), "Another trophy. My collection grows.")]
   [InlineData(typeof(Horatio15Quest), typeof(HoratioVisit03), "My collection is complete. Farewell!")]
   public void HeadDropThenTrophyVictoryBringsTheVisitorWhoCompletesTheQuest(Type _questType, Type _visitorType, string _speech)
   {
      GameManager game = TestGame.Start();
      EventManager.AddEvent(new QuestAddEvent(_questType));
      TestGame.Play(game, new DesertDragonDungeon(), true, typeof(RaceHuman), typeof(ClassCrusader));
      // The level-1 plant spawns carrying a TrophyHeadItem, so killing it yields the head these
      // quests react to.
      EventManager.AddEvent(new EnemySpawnEvent(typeof(BramblePlant), 1, GameManager.gridManager.CurrentGrid, new GridPos(0, 0), new TrophyHeadItem()));
      game.Update();
      EventManager.AddEvent(new EnemyDeathEvent(GameManager.player, GameManager.gridManager.CurrentGrid.GetEnemy(0, 0)));
      EventManager.AddEvent(new PlayerVictoryEvent());
      game.Update();
      
      // After the victory a visitor is expected near grid position (10, 10), with a bubble
      // announcing it.
      EnemyBase visitor = TestGame.FindEnemyNear<EnemyBase>(10, 10);
      Assert.IsType(_visitorType, visitor);
      Assert.Equal(5000, visitor.Health);
      Assert.Equal(75, visitor.Damage);
      Assert.Equal("Someone is coming to see you.", LastSpeech());
      
      ((PacifistEffect)visitor.Effects.GetEffectInstance(typeof(PacifistEffect))).FireEvents();
      game.Update();
      Assert.Equal(_speech, LastSpeech());
      Assert.Null(GameManager.gridManager.CurrentGrid.GetEnemy(visitor.GridPosX, visitor.GridPosY));
      Assert.IsType(_questType, InfoCarrier.GetInfoCarrier().QuestData[0]);
   }
   
   static string LastSpeech()
   {
      // Takes the last panel returned as the latest speech; if there are no panels the index is -1
      // and the lookup throws.
      UnityEngine.Object[] panels = UnityEngine.Object.FindObjectsOfType(typeof(SpeechBubblePanel));
      return ((SpeechBubblePanel)panels[panels.Length - 1]).text;
   }
   
   [Fact]
   public void NoVisitorWithoutAHeadOrWithoutTrophyDrops()
   {
      // Runs twice, each from a fresh start: first with trophy drops off and a head carried, then
      // with drops on and no head; neither case alone should bring the visitor.
      foreach (bool trophyDrops in new[] { false, true })
      {
         GameManager game = TestGame.Start();
         EventManager.AddEvent(new QuestAddEvent(typeof(Horatio08Quest)));
         TestGame.Play(game, new DesertDragonDungeon(), trophyDrops, typeof(RaceHuman), typeof(ClassCrusader));
         EventManager.AddEvent(new EnemySpawnEvent(typeof(BramblePlant), 1, GameManager.gridManager.CurrentGrid, new GridPos(0, 0), trophyDrops ? null : new TrophyHeadItem()));
         game.Update();
         EventManager.AddEvent(new EnemyDeathEvent(GameManager.player, GameManager.gridManager.CurrentGrid.GetEnemy(0, 0)));
         EventManager.AddEvent(new PlayerVictoryEvent());
         game.Update();
         
         Assert.Null(TestGame.FindEnemyNear<EnemyBase>(10, 10));
      }
   }
   
   [Fact]
   public void ChallengeRewardIsPaidAfterVictoryAndExitWhileTheQuestIsNotRecorded()
   {
      GameManager game = TestGame.Start();
      QuestBase quest = new Bonus_OasisQuest();
      // The quest is made the active challenge without being added to QuestData, and that is what
      // allows its reward to be paid.
      InfoCarrier.GetInfoCarrier().ActiveQuest = quest;
      
      TestGame.Play(game, new DesertDragonDungeon(), false, typeof(RaceDwarf), typeof(ClassCrusader));
      // Exiting without a victory pays nothing, so the inventory stays at 4 slots.
      EventManager.AddEvent(new DungeonExitEvent());
      game.Update();
      Assert.Equal(4, GameManager.player.Inventory.Slots.Count);
      
      TestGame.Play(game, new DesertDragonDungeon(), false, typeof(RaceDwarf), typeof(ClassCrusader));
      EventManager.AddEvent(new DungeonVictoryEvent());
      EventManager.AddEvent(new DungeonExitEvent());
      game.Update();
      // A victory then an exit pays once: the slot count grows to 5 and the quest's own RewardItem
      // sits in the first slot.
      Assert.Equal(5, GameManager.player.Inventory.Slots.Count);
      Assert.Same(quest.RewardItem, GameManager.player.Inventory.Slots[0].item);
      
      // Another exit with no new victory does not pay again.
      EventManager.AddEvent(new DungeonExitEvent());
      game.Update();
      Assert.Equal(5, GameManager.player.Inventory.Slots.Count);
      
      // Once the quest is recorded in QuestData, a new victory and exit no longer pay the reward.
      InfoCarrier.GetInfoCarrier().QuestData.Add(quest);
      TestGame.Play(game, new DesertDragonDungeon(), false, typeof(RaceDwarf), typeof(ClassCrusader));
      EventManager.AddEvent(new DungeonVictoryEvent());
      EventManager.AddEvent(new DungeonExitEvent());
      game.Update();
      Assert.Equal(4, GameManager.player.Inventory.Slots.Count);
   }
}
