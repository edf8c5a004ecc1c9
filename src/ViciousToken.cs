/// <summary>
/// A preparation slot costing 20, showing its own name, tooltip, sprite and 0.5 hue shift, with a
/// public percentIncrease of 50.
/// </summary>
public class ViciousToken : OccupiedSlot
{
   public float percentIncrease = 50.0f;
   
   public ViciousToken()
   {
      listText = TextManager.getTextManager().GetText("ExplorerGuild_PrepName_ViciousToken");
      toolTip = TextManager.getTextManager().GetText("ExplorerGuild_PrepDesc_ViciousToken");
      
      cost = 20;
   }
   
   public override int GetSpriteNumber()
   {
      return 25603;
   }
   
   public override float GetHueShift()
   {
      return 0.5f;
   }
}
