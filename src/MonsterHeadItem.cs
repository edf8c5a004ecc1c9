/// <summary>
/// The trophy heads that monsters drop.
/// </summary>
public class MonsterHeadItem : InventoryItem
{
   public MonsterHeadItem(string _name)
      : base(0, 25, _name, "textures/Bang", InventoryItemType.Material)
   {
   }
}
