/*
 * A poison effect on an enemy that holds a stack count. It merges with other instances by adding
 * their stacks, splits from them by subtracting, and removes itself once the count reaches zero or
 * below. Its description shows the stacks and a ticks-per-hit figure, and it is rebuilt after
 * every change.
 */
using System.ComponentModel;
using UnityEngine;

public class PoisonStackEnemyEffect : AppliedEffect
{
    public int poisonStacks;
    public EnemyBase enemy;

    public PoisonStackEnemyEffect(EffectManager _effectManager)
        : base(_effectManager)
    {
        poisonStacks = 10;
        enemy = null;
        setDescriptions();
        spriteNum = 6171;
    }

    public PoisonStackEnemyEffect(EffectManager _effectManager, int _poisonStacks, EnemyBase _enemy)
        : base(_effectManager)
    {
        poisonStacks = _poisonStacks;
        enemy = _enemy;
        setDescriptions();
        spriteNum = 6171;
    }

    public override void Apply()
    {
        base.Apply();

        // The poison sound plays only when the affected entity includes the Enemy flag.
        if ((effectManager.AffectedEntity & EffectType.Enemy) > 0)
        {
            EventManager.AddEvent(new AudioPoisonEvent(0.0f, false));

        }
        setDescriptions();
    }

    public override void CombineEffect(AppliedEffect _effect)
    {
        poisonStacks += ((PoisonStackEnemyEffect)_effect).poisonStacks;
        setDescriptions();
    }

    public override void SplitEffect(AppliedEffect _effect)
    {
        poisonStacks -= ((PoisonStackEnemyEffect)_effect).poisonStacks;
        setDescriptions();

        if (poisonStacks <= 0)
        {
            Remove();
        }
    }

    private void setDescriptions()
    {
        // Without an enemy, strength stays 1 and ticksPerHit stays 0. Example: a level 3 enemy
        // that is burning and fast-regenerating gives (3-1)*2 = 4, so 10 stacks show 10/4 = 2 by
        // integer division.
        int strength = 1;
        int ticksPerHit = 0;

        if (enemy != null)
        {
            int burningEffect = 0;
            if (enemy.Effects.CheckEffect(typeof(BurningEffect)))
                burningEffect = 1;
            strength = enemy.Level - burningEffect;
            if (enemy.Effects.CheckEffect(typeof(FastRegenEffect)))
                strength += strength;


            // A zero strength shows 999 instead of dividing by zero.
            if (strength == 0)
                ticksPerHit = 999;
            else
                ticksPerHit = poisonStacks / strength;
        }


        Description = string.Format(TextManager.getTextManager().GetText("EffectDescription_PoisonStackEnemyEffect"), poisonStacks,ticksPerHit);
        ShortDescription = string.Format(TextManager.getTextManager().GetText("EffectShortDescription_PoisonStackEnemyEffect"), poisonStacks,ticksPerHit);
    }
}
