/*
 * A tradeable, lockerable inventory item that, while held, registers an AvatarSymbolHandler with
 * the EventManager and grants physical and magic resist effects, and that on use turns its stored
 * damageCharges into a PlayerBerserkEffect. AddedToInventory and RemovedFromInventory work as a
 * pair: the handler kept in a field is the one unregistered later, and the resist effects are
 * removed with instances built from the same arguments used to add them.
 */
using UnityEngine;

public class AvatarSymbolItem_old : InventoryItem
{
    private AvatarSymbolHandler handler;

    public int damageCharges;

    public AvatarSymbolItem_old()
        : base(50, 100, TextManager.getTextManager().GetText("InvItemName_AvatarSymbol"), "textures/Bang", InventoryItemType.TradeItem)
    {
        itemType |= InventoryItemType.Lockerable;

        description = TextManager.getTextManager().GetText("InvItemDescription_AvatarSymbol");
        // The explanation is formatted with 0 here, which matches damageCharges' starting value;
        // SetExplanation reformats it with the current count.
        explanation = string.Format(TextManager.getTextManager().GetText("InvItemExplanation_AvatarSymbol"), 0);
        hueShift = 0.5f;
        SetAllSpriteNumbers(9219);
    }

    public override void AddedToInventory(PlayerObject _player)
    {
        handler = new AvatarSymbolHandler(this);
        EventManager.AddHandler(handler);

        PhysicalResistEffect effectPr = new PhysicalResistEffect(_player.Effects, 9.0f, GameManager.player.MaxResistance);
        _player.Effects.AddEffectInstance(typeof(PhysicalResistEffect), effectPr);

        MagicResistEffect effectMr = new MagicResistEffect(_player.Effects, 9.0f, GameManager.player.MaxResistance);
        _player.Effects.AddEffectInstance(typeof(MagicResistEffect), effectMr);

        base.AddedToInventory(_player);
    }

    public override void RemovedFromInventory(PlayerObject _player)
    {
        EventManager.RemoveHandler(handler);

        // Removal builds new instances with the same arguments as AddedToInventory, so changing
        // the values on one side without the other leaves the add and remove mismatched.
        PhysicalResistEffect effectPr = new PhysicalResistEffect(_player.Effects, 9.0f, GameManager.player.MaxResistance);
        _player.Effects.RemoveEffectInstance(typeof(PhysicalResistEffect), effectPr);

        MagicResistEffect effectMr = new MagicResistEffect(_player.Effects, 9.0f, GameManager.player.MaxResistance);
        _player.Effects.RemoveEffectInstance(typeof(MagicResistEffect), effectMr);

        base.RemovedFromInventory(_player);
    }

    public override void UseItem()
    {
        // Any existing berserk effect is removed first, so only the instance built below, carrying
        // the current damageCharges, remains.
        if (owner.Effects.CheckEffect(typeof(PlayerBerserkEffect)))
        {
            owner.Effects.RemoveEffect(typeof(PlayerBerserkEffect));
        }

        owner.Effects.AddEffectInstance(typeof(PlayerBerserkEffect), new PlayerBerserkEffect(owner.Effects, damageCharges));
        // Charges are spent on use, and SetExplanation below then redraws the text with zero.
        damageCharges = 0;
        conversionValue = 1;

        SetExplanation();
        EventManager.AddEvent(new AnimMightLoadEvent(new GridPos(owner.GridPosX, owner.GridPosY), 0.01f));
        EventManager.AddEvent(new AudioBuffEvent(0f));

        base.UseItem();
    }

    public void SetExplanation()
    {
        explanation = string.Format(TextManager.getTextManager().GetText("InvItemExplanation_AvatarSymbol"), damageCharges);
        EventManager.AddEvent(new UIRefreshPanelsEvent());
    }
}
