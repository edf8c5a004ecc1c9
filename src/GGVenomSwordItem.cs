/*
 * A lockerable weapon that carries a PoisonStackStrikeEffect of 99 stacks in its AddedEffects and,
 * while in a player's inventory, adds an equal effect to that player's own effects.
 */
using UnityEngine;

public class GGVenomSwordItem : InventoryItem
{
    public GGVenomSwordItem()
        : base(16, 50, TextManager.getTextManager().GetText("InvItemName_VenomSword"), "textures/Bang", InventoryItemType.Weapon)
    {
        itemType |= InventoryItemType.Lockerable;
        description = TextManager.getTextManager().GetText("InvItemDescription_GGVenomSword");
        explanation = TextManager.getTextManager().GetText("InvItemExplanation_VenomSword");
        SetAllSpriteNumbers(9225);
        AddedEffects.AddEffectInstance(typeof(PoisonStackStrikeEffect), new PoisonStackStrikeEffect(AddedEffects, 99));
    }

    public override void AddedToInventory(PlayerObject _player)
    {
        _player.Effects.AddEffectInstance(typeof(PoisonStackStrikeEffect), new PoisonStackStrikeEffect(_player.Effects, 99));
        base.AddedToInventory(_player);
    }

    public override void RemovedFromInventory(PlayerObject _player)
    {
        // Removal passes the same 99 stacks as AddedToInventory;
        // PoisonStackStrikeEffect.SplitEffect subtracts that count and removes the effect at zero
        // or below.
        _player.Effects.RemoveEffectInstance(typeof(PoisonStackStrikeEffect), new PoisonStackStrikeEffect(_player.Effects, 99));
        base.RemovedFromInventory(_player);
    }
}
