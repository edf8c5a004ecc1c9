using UnityEngine;

/// <summary>
/// The start of the game: creates the managers the scripts read, registers the game's handlers and
/// builds the kingdom screen. Each frame it processes the event queue.
/// </summary>
public class GameManager : DDGameObject
{
   public static QuestManager questManager;
   
   public static GridManager gridManager;
   
   public static InterfaceManager interfaceManager;
   
   public static PlayerObject player;
   
   public static DungeonBase dungeon;
   
   protected override void SetupDDGameObject()
   {
      base.SetupDDGameObject();
      
      EventManager.Reset();
      InfoCarrier.Reset();
      
      questManager = new QuestManager();
      gridManager = new GridManager();
      interfaceManager = new InterfaceManager();
      player = null;
      dungeon = null;
      
      EventManager.AddHandler(questManager);
      EventManager.AddHandler(new LayerSetHandler());
      EventManager.AddHandler(new InventoryHandler());
      EventManager.AddHandler(new PlayerHandler());
      EventManager.AddHandler(new EnemyHandler());
      EventManager.AddHandler(new GoPlayHandler());
      
      // The hidden gates that open the bonus quests and the witch's quest.
      questManager.AddQuest(new BonusOasisMultiQuest());
      questManager.AddQuest(new BonusSlimeMultiQuest());
      questManager.AddQuest(new WitchQuest06_Intro());
      
      LayerPanelBase kingdomPanel = (LayerPanelBase)new GameObject("KingdomPanel").AddComponent(typeof(LayerPanelBase));
      kingdomPanel.LayerSet = LayerSet.CreateNew("Layersets/kingdomLayerSet");
      kingdomPanel.AddChild(kingdomPanel.LayerSet);
      
      kingdomPanel.LayerSet.GetButton("Tavern").name = "Tavern";
      kingdomPanel.LayerSet.GetButton("Church").name = "Church";
   }
   
   public override void Update()
   {
      base.Update();
      
      EventManager.ProcessEvents();
   }
}
