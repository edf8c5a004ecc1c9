/*
 * A strike effect that holds a poison stack count, with full and short descriptions formatted from
 * that count. Instances merge by adding stacks and split by subtracting them, and the effect
 * removes itself once the count drops to zero or below. The descriptions are reformatted after
 * construction, Apply, merge and split, so each change to poisonStacks is paired with a text
 * update.
 */
using System.ComponentModel;
using UnityEngine;

public class PoisonStackStrikeEffect : AppliedEffect
{
    public int poisonStacks;

    /// <summary>
    /// Defaults to a single stack.
    /// </summary>
    public PoisonStackStrikeEffect(EffectManager _effectManager)
        : base(_effectManager)
    {
        poisonStacks = 1;
        Description = string.Format(TextManager.getTextManager().GetText("EffectDescription_PoisonStackStrikeEffect"), poisonStacks);
        ShortDescription = string.Format(TextManager.getTextManager().GetText("EffectShortDescription_PoisonStackStrikeEffect"), poisonStacks);
        spriteNum = 6172;
    }

    public PoisonStackStrikeEffect(EffectManager _effectManager, int _poisonStacks)
        : base(_effectManager)
    {
        poisonStacks = _poisonStacks;
        Description = string.Format(TextManager.getTextManager().GetText("EffectDescription_PoisonStackStrikeEffect"), poisonStacks);
        ShortDescription = string.Format(TextManager.getTextManager().GetText("EffectShortDescription_PoisonStackStrikeEffect"), poisonStacks);
        spriteNum = 6172;
    }

    public override void Apply()
    {
        base.Apply();
        Description = string.Format(TextManager.getTextManager().GetText("EffectDescription_PoisonStackStrikeEffect"), poisonStacks);
        ShortDescription = string.Format(TextManager.getTextManager().GetText("EffectShortDescription_PoisonStackStrikeEffect"), poisonStacks);
    }

    public override void CombineEffect(AppliedEffect _effect)
    {
        // The argument must be a PoisonStackStrikeEffect, or the cast throws.
        poisonStacks += ((PoisonStackStrikeEffect)_effect).poisonStacks;
        Description = string.Format(TextManager.getTextManager().GetText("EffectDescription_PoisonStackStrikeEffect"), poisonStacks);
        ShortDescription = string.Format(TextManager.getTextManager().GetText("EffectShortDescription_PoisonStackStrikeEffect"), poisonStacks);
    }

    /// <summary>
    /// Example: 99 stacks split by a 99-stack instance leave 0, so Remove is called; 99 split by 50
    /// leave 49, and the effect stays.
    /// </summary>
    public override void SplitEffect(AppliedEffect _effect)
    {
        poisonStacks -= ((PoisonStackStrikeEffect)_effect).poisonStacks;
        Description = string.Format(TextManager.getTextManager().GetText("EffectDescription_PoisonStackStrikeEffect"), poisonStacks);
        ShortDescription = string.Format(TextManager.getTextManager().GetText("EffectShortDescription_PoisonStackStrikeEffect"), poisonStacks);

        if (poisonStacks <= 0)
        {
            Remove();
        }
    }
}
