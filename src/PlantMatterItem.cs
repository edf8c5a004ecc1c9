/*
 * A material inventory item whose name and description come from TextManager and whose sprites all
 * use one fixed number.
 */
using UnityEngine;

public class PlantMatterItem : InventoryItem
{
    public PlantMatterItem()
        : base(0, -1, TextManager.getTextManager().GetText("InvItemName_PlantMatter"), "textures/ManaPotion", InventoryItemType.Material)
    {
        description = TextManager.getTextManager().GetText("InvItemDescription_PlantMatter");
        SetAllSpriteNumbers(25614);
    }
}
