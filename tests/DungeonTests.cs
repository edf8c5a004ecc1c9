/*
 * Drives whole game turns through the event queue. Each helper queues events and calls Update
 * once, so the assertions see the state after all queued events have run. The tests cover starting
 * the tutorial from its toast and the shears targeting mode that swaps the click handler. They
 * also cover cutting plants, refusing bosses and non-plants, a pacifist visit, cancelling the
 * mode, and plain walking by the path manager.
 */
using Xunit;

public class DungeonTests
{
   static void Click(GameManager _game, int _x, int _y)
   {
      // The path is updated before the click is queued, so the click is handled with a destination
      // found for that same cell.
      GameManager.interfaceManager.pathManager.UpdatePath(new GridPos(_x, _y));
      EventManager.AddEvent(new GridClickEvent(new GridPos(_x, _y)));
      _game.Update();
   }
   
   static ShearsItem UseNewShears(GameManager _game)
   {
      ShearsItem shears = new ShearsItem();
      // Adds fresh shears and uses them within one Update, which puts the shears click handler in
      // place.
      EventManager.AddEvent(new InventoryAddItemEvent(GameManager.player, shears));
      EventManager.AddEvent(new InventoryTryUseItemEvent(shears));
      _game.Update();
      return shears;
   }
   
   static void Spawn(GameManager _game, System.Type _enemyType, int _x, int _y)
   {
      // Every spawned enemy is level 3 and drops nothing; EnemyHandler puts it on the current
      // grid.
      EventManager.AddEvent(new EnemySpawnEvent(_enemyType, 3, GameManager.gridManager.CurrentGrid, new GridPos(_x, _y), null));
      _game.Update();
   }
   
   [Fact]
   public void TutorialToastStartsATutorialRun()
   {
      GameManager game = TestGame.Start();
      ToastInfoTextPanel_StartTutorial.CreateNew("Start the tutorial").Action();
      game.Update();
      
      Assert.IsType<TutorialDungeonLiveFire>(GameManager.dungeon);
      Assert.IsType<RaceHuman>(GameManager.player.Race);
      Assert.IsType<ClassTutorialFighter>(GameManager.player.Class);
      // 10,10 is the centre cell where GoPlayHandler places the player.
      Assert.Equal(10, GameManager.player.GridPosX);
      Assert.Equal(10, GameManager.player.GridPosY);
      // A cell diagonal to the start must already be revealed, or paths could not use it.
      Assert.True(GameManager.gridManager.CurrentGrid.IsRevealed(11, 9));
      Assert.IsType<ClickHandler>(EventManager.GetHandlerByType(typeof(ClickHandler)));
   }
   
   [Fact]
   public void ShearsWalkToAPlantAndCutItDown()
   {
      GameManager game = TestGame.StartRun();
      PlayerObject player = GameManager.player;
      GridLevel level = GameManager.gridManager.CurrentGrid;
      EventManager.AddEvent(new MoveEvent(11, 11));
      EventManager.AddEvent(new MoveEvent(10, 10));
      game.Update();
      Spawn(game, typeof(BramblePlant), 12, 12);
      
      ShearsItem shears = UseNewShears(game);
      // Using the shears raises HealthMax from 10 to 20, and removing them at the end brings it
      // back to 10.
      Assert.Equal(20, player.HealthMax);
      Assert.IsType<ShearsClickHandler>(EventManager.GetHandlerByType(typeof(ClickHandler)));
      
      EnemyBase plant = level.GetEnemy(12, 12);
      // The player is set to level 6 before the cut, and afterwards the plant's Level reads 6 as
      // well.
      player.Level = 6;
      // From 10,10 toward 12,12 the search stops at 11,11, the first cell next to the plant, so
      // the player walks there.
      Click(game, 12, 12);
      Assert.Equal(11, player.GridPosX);
      Assert.Equal(11, player.GridPosY);
      Assert.False(level.IsEnemy(12, 12));
      Assert.Equal(6, plant.Level);
      // The cut plant is expected to hold BloodlessEffect and leave plant matter in a slot, and
      // targeting ends.
      Assert.True(plant.Effects.CheckEffect(typeof(BloodlessEffect)));
      Assert.Contains(player.Inventory.Slots, s => s.item is PlantMatterItem);
      Assert.IsType<ClickHandler>(EventManager.GetHandlerByType(typeof(ClickHandler)));
      
      player.Inventory.RemoveItem(shears);
      Assert.Equal(10, player.HealthMax);
   }
   
   [Fact]
   public void ShearsLeaveBossesAndOtherEnemies()
   {
      GameManager game = TestGame.StartRun();
      GridLevel level = GameManager.gridManager.CurrentGrid;
      Spawn(game, typeof(BramblePlant), 11, 11);
      Spawn(game, typeof(EnemyBase), 9, 9);
      // Marked as a boss after spawning, since the spawn event carries no boss flag.
      level.GetEnemy(11, 11).IsBoss = true;
      UseNewShears(game);
      
      // Neither click removes its enemy, and the shears mode stays active after a refused target.
      Click(game, 11, 11);
      Click(game, 9, 9);
      Assert.True(level.IsEnemy(11, 11));
      Assert.True(level.IsEnemy(9, 9));
      Assert.IsType<ShearsClickHandler>(EventManager.GetHandlerByType(typeof(ClickHandler)));
   }
   
   [Fact]
   public void ShearsOnAPacifistWalkThereAndFireItsEvent()
   {
      GameManager game = TestGame.StartRun();
      // The quest event is only processed in the Update of the next Spawn call, ahead of the
      // spawn, since it was queued first.
      EventManager.AddEvent(new QuestAddEvent(typeof(Horatio08Quest)));
      Spawn(game, typeof(HoratioVisit01), 11, 11);
      UseNewShears(game);
      
      Click(game, 11, 11);
      Assert.False(GameManager.gridManager.CurrentGrid.IsEnemy(11, 11));
      // The quest added above is expected first in QuestData.
      Assert.IsType<Horatio08Quest>(InfoCarrier.GetInfoCarrier().QuestData[0]);
      Assert.IsType<ClickHandler>(EventManager.GetHandlerByType(typeof(ClickHandler)));
   }
   
   [Fact]
   public void RightClickOrUsingAnItemEndsTheTargeting()
   {
      GameManager game = TestGame.StartRun();
      UseNewShears(game);
      // A right-click cancels targeting. Below, using another item cancels it too, even one never
      // added to the inventory.
      EventManager.AddEvent(new GridRightClickEvent(new GridPos()));
      game.Update();
      Assert.IsType<ClickHandler>(EventManager.GetHandlerByType(typeof(ClickHandler)));
      
      UseNewShears(game);
      EventManager.AddEvent(new InventoryTryUseItemEvent(new PlantMatterItem()));
      game.Update();
      Assert.IsType<ClickHandler>(EventManager.GetHandlerByType(typeof(ClickHandler)));
   }
   
   [Fact]
   public void PlainClickWalksToTheEndOfThePathAndNoPathMeansNoMove()
   {
      GameManager game = TestGame.StartRun();
      // An enemy at 11,10 blocks the straight way toward 12,10, so the search settles on 11,9.
      Spawn(game, typeof(EnemyBase), 11, 10);
      
      Click(game, 12, 10);
      Assert.Equal(11, GameManager.player.GridPosX);
      Assert.Equal(9, GameManager.player.GridPosY);
      
      // No path reaches 19,19 in this fresh level, so the player keeps x 11.
      Click(game, 19, 19);
      Assert.Equal(11, GameManager.player.GridPosX);
   }
}
