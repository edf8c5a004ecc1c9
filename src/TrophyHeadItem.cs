/// <summary>
/// A monster head item named from the text manager at construction.
/// </summary>
public class TrophyHeadItem : MonsterHeadItem
{
   public TrophyHeadItem()
      : base(TextManager.getTextManager().GetText("InvItemName_TrophyHead"))
   {
   }
}
