/// <summary>
/// A kingdom building that cannot be upgraded and only adds a green map button to the kingdom
/// panel; clicking it queues a show-map event and a switch to the map state.
/// </summary>
public class MapRose_old : BuildingBase
{
   public MapRose_old() : base(KingdomManager.interfaceManager.KingdomPanel)
   {
      canUpgrade = false;
      
      name = "MapRose";
      string buttonTexture = "textures/Panels/Kingdom/mapButton_Normal";
      
      buildingButton = TextButton.CreateNew(14f, 1f, TextManager.getTextManager().GetText("MapRose_Name00"));
      
      parentPanel.AddChild(buildingButton);
      
      buildingButton.transform.localPosition = new UnityEngine.Vector3(1f, 1f, -1f);
      
      buildingButton.ToolTip = TextManager.getTextManager().GetText("MapRose_ToolTip00");
      buildingButton.AddEvent(MouseEventType.mouseClick, typeof(UIShowMapEvent), new object[] { });
      buildingButton.AddEvent(MouseEventType.mouseClick, typeof(SetStateEvent), new object[] { KingdomState.Map });
      
      buildingButton.Color = UnityEngine.Color.green;
      
      // Also queues showing the kingdom panel and moves the main map panel's go-to-kingdom button
      // to (10, 8.8).
      EventManager.AddEvent(new UIShowKingdomEvent());
      
      KingdomManager.interfaceManager.MainMapPanel.goToKingdomButton.transform.localPosition = new UnityEngine.Vector3(10f, 8.8f, -0.1f);
   }
}
