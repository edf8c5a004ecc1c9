/*
 * A lockerable weapon that raises the holder's maximum health by 10 while it is in the inventory
 * and, when used, swaps the current ClickHandler for a ShearsClickHandler.
 */
using UnityEngine;

public class ShearsItem : InventoryItem
{
    public ShearsItem()
        : base(28, 70, TextManager.getTextManager().GetText("InvItemName_Shears"), "textures/Bang", InventoryItemType.Weapon)
    {
        itemType |= InventoryItemType.Lockerable;
        description = TextManager.getTextManager().GetText("InvItemDescription_Shears");
        explanation = TextManager.getTextManager().GetText("InvItemExplanation_Shears");
        SetAllSpriteNumbers(25612);
    }

    public override void AddedToInventory(PlayerObject _player)
    {
        _player.HealthMax += 10;
        base.AddedToInventory(_player);
    }

    public override void RemovedFromInventory(PlayerObject _player)
    {

        // Subtracts the same 10 that AddedToInventory added.
        _player.HealthMax -= 10;
        base.RemovedFromInventory(_player);
    }

    public override void UseItem()
    {
        // The old handler is unregistered and then handed to the ShearsClickHandler, so it is
        // passed on rather than dropped.
        GameEventHandler oldHandle = EventManager.GetHandlerByType(typeof(ClickHandler));
        EventManager.RemoveHandler(oldHandle);
        EventManager.AddHandler(new ShearsClickHandler(oldHandle, this));

        base.UseItem();
    }
}
