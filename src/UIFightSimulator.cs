/*
 * Models one simulated attack between the player and an enemy, plus events that pass such a
 * snapshot along. AttackInfoObject's first constructor reads health, damage, resistances and stack
 * counts from the effects currently on both fighters. Its copy constructor then builds the
 * following attack: the previous end health becomes the new start, and every pending Mod field is
 * added to its base value. The Mod fields are the only way a change reaches the next attack, and
 * they start at zero in each new snapshot. The two event classes bundle the fighters with a
 * snapshot and, for the fireball, a glyph.
 */
using UnityEngine;

/// <summary>
/// Carries the player, enemy and current snapshot for simulating the next regular attack; the
/// constructor only stores them.
/// </summary>
public class SimulateNextAttackEvent : GameEvent {
	public PlayerObject player;
	public EnemyBase enemy;
    public AttackInfoObject attackInfo;
    public SimulateNextAttackEvent(PlayerObject _player, EnemyBase _enemy, AttackInfoObject _attackInfo){
		player = _player;
		enemy = _enemy;
        attackInfo = _attackInfo;
    }
}
/// <summary>
/// Same bundle as the attack event, with the glyph added for the fireball.
/// </summary>
public class SimulateNextFireballEvent : GameEvent {
	public PlayerObject player;
	public EnemyBase enemy;
	public GlyphItem glyph;
	public AttackInfoObject attackInfo;
	public SimulateNextFireballEvent(PlayerObject _player, EnemyBase _enemy, GlyphItem _glyph, AttackInfoObject _attackInfo){
		player = _player;
		enemy = _enemy;
		glyph = _glyph;
		attackInfo = _attackInfo;
	}
}
public class AttackInfoObject {
    public int playerHealthStart;
    public int playerHealthEnd;
    public int enemyHealthStart;
    public int enemyHealthEnd;
    public int playerBaseDamage;
    public int playerBonusDamage;
    public int playerExtraDamage;
    public int enemyBaseDamage;
    public int enemyBonusDamage;
    public int enemyExtraDamage;
    /// <summary>
    /// These are pending changes: the copy constructor adds each one to its matching base field for
    /// the next attack and then resets it to zero.
    /// </summary>
    public int playerBaseDamageMod;
    public int playerBonusDamageMod;
    public int playerExtraDamageMod;
    public int enemyBaseDamageMod;
    public int enemyBonusDamageMod;
    public int enemyExtraDamageMod;
    public int playerPhysicalResist;
    public int playerMagicResist;
    public int enemyPhysicalResist;
    public int enemyMagicResist;
    public int playerDamageReduction;
    public int enemyDamageReduction;
    public int playerDeathProtectionStacks;
    public int enemyDeathProtectionStacks;
    public int playerDeathProtectionStacksMod;
    public int enemyDeathProtectionStacksMod;
    public int enemyBurningStacks;
    public int attackCount;
    public bool playerStrikesFirst;
    public bool playerStrikesFirstMod;
    public bool playerDied;
    public bool playerMagicAttack;
	public bool playerMagicAttackMod;
	/// <summary>
	/// Link to a following snapshot; neither constructor assigns it, so it stays null until set.
	/// </summary>
	public AttackInfoObject nextAttack;
    // start new
    public AttackInfoObject(PlayerObject _player, EnemyBase _enemy){
        attackCount = 0;
        playerDied = false;
		// CheckStrikeOrder returns true when the enemy goes first, hence the negation. For
		// example, a level 5 player against a level 3 enemy with no effects gives false, so the
		// player strikes first.
		playerStrikesFirst = !CheckStrikeOrder(_player, _enemy);
		playerStrikesFirstMod = playerStrikesFirst;
		// The Mod value is what the next snapshot inherits, so a once-off first strike on the
		// player or a slowed enemy makes the following attacks start with the player not striking
		// first.
		if(_player.Effects.CheckEffect(typeof(OnceOffFirstStrikeEffect)) || _enemy.Effects.CheckEffect(typeof(SlowedEffect))){
			playerStrikesFirstMod = false;
		}
        playerHealthStart = _player.Health;
        playerHealthEnd = _player.Health;
        enemyHealthStart = _enemy.Health;
        enemyHealthEnd = _enemy.Health;
		playerMagicAttack = false;
		playerMagicAttackMod = false;
		if(_player.Effects.CheckEffect(typeof(MagicDamageEffect))){
			playerMagicAttack = true;
			playerMagicAttackMod = true;
			int playerMagicCount = 1;
			// When the effect is present but no instance comes back, the stack count falls back to
			// 1; corrosion, enemy death protection, damage reduction and burning use the same
			// fallback.
			if(_player.Effects.GetEffectInstance(typeof(MagicDamageEffect)) != null){
				playerMagicCount = _player.Effects.GetEffectInstance(typeof(MagicDamageEffect)).EffectCount;
			}
			// Blessed strikes fall back to physical on the next attack unless the player has at
			// least 2 magic damage stacks.
			if(_player.Effects.CheckEffect(typeof(BlessStrikeEffect)) && playerMagicCount < 2){
				playerMagicAttackMod = false;
			}
		}
        playerBaseDamage = _player.AdjustedBaseDamage;
        playerBonusDamage = _player.BonusDamagePercentage;
        playerExtraDamage = 0;
        // Corrosion on the enemy sets the player's extra damage to its stack count, and corrosion
        // on the player does the same for the enemy below.
        if(_enemy.Effects.CheckEffect(typeof(CorrodedEffect))){
            playerExtraDamage = 1;
            if(_enemy.Effects.GetEffectInstance(typeof(CorrodedEffect)) != null){
                playerExtraDamage = _enemy.Effects.GetEffectInstance(typeof(CorrodedEffect)).EffectCount;
            }
        }
        enemyBaseDamage = _enemy.Damage;
        enemyBonusDamage = 0;
        enemyExtraDamage = 0;
        if(_player.Effects.CheckEffect(typeof(CorrodedEffect))){
            enemyExtraDamage = 1;
            if(_player.Effects.GetEffectInstance(typeof(CorrodedEffect)) != null){
                enemyExtraDamage = _player.Effects.GetEffectInstance(typeof(CorrodedEffect)).EffectCount;
            }
        }
        playerBaseDamageMod = 0;
        playerBonusDamageMod = 0;
        playerExtraDamageMod = 0;
        // These only schedule bonus-damage changes for the following attack: with bonus 50 and
        // Might, the next attack gets 50 - 30 = 20 while this one keeps 50.
        if(_player.Effects.CheckEffect(typeof(MightEffect))){
			playerBonusDamageMod -= 30;
        }
        if(_player.Effects.CheckEffect(typeof(PlayerBerserkEffect))){
			playerBonusDamageMod -= ((PlayerBerserkEffect)_player.Effects.GetEffectInstance(typeof(PlayerBerserkEffect))).bonusDamage;
        }
		if(!_enemy.Effects.CheckEffect(typeof(UndeadEffect)) && _player.Effects.CheckEffect(typeof(PriestGoodGollyEffect)) && _player.Effects.CheckEffect(typeof(PepperSprayEffect))){
			playerBonusDamageMod += 100;
		}
		if(_enemy.Effects.CheckEffect(typeof(PoisonEnemyEffect)) && _player.Effects.CheckEffect(typeof(AssasinPoisonEffect))){
			playerBonusDamageMod -= 40;
		}
        enemyBaseDamageMod = 0;
        enemyBonusDamageMod = 0;
        enemyExtraDamageMod = 0;
        playerPhysicalResist = 0;
        if(_player.Effects.CheckEffect(typeof(PhysicalResistEffect))){
            playerPhysicalResist = ((PhysicalResistEffect)_player.Effects.GetEffectInstance(typeof(PhysicalResistEffect))).resistancePercentage;
        }
        playerMagicResist = 0;
        if(_player.Effects.CheckEffect(typeof(MagicResistEffect))){
            playerMagicResist = ((MagicResistEffect)_player.Effects.GetEffectInstance(typeof(MagicResistEffect))).resistancePercentage;
        }
        enemyPhysicalResist = 0;
        if(_enemy.Effects.CheckEffect(typeof(PhysicalResistEffect))){
            enemyPhysicalResist = ((PhysicalResistEffect)_enemy.Effects.GetEffectInstance(typeof(PhysicalResistEffect))).resistancePercentage;
        }
        enemyMagicResist = 0;
        if(_enemy.Effects.CheckEffect(typeof(MagicResistEffect))){
            enemyMagicResist = ((MagicResistEffect)_enemy.Effects.GetEffectInstance(typeof(MagicResistEffect))).resistancePercentage;
        }
        playerDeathProtectionStacks = 0;
        // The player's death protection counts as a single stack, while the enemy's below uses the
        // effect's stack count.
        if(_player.Effects.CheckEffect(typeof(DeathProtectionEffect))){
            playerDeathProtectionStacks = 1;
        }
        enemyDeathProtectionStacks = 0;
        if(_enemy.Effects.CheckEffect(typeof(DeathProtectionEffect))){
            enemyDeathProtectionStacks = 1;
            if(_enemy.Effects.GetEffectInstance(typeof(DeathProtectionEffect)) != null){
                enemyDeathProtectionStacks = _enemy.Effects.GetEffectInstance(typeof(DeathProtectionEffect)).EffectCount;
            }
        }
        playerDeathProtectionStacksMod = 0;
        enemyDeathProtectionStacksMod = 0;
        playerDamageReduction = 0;
        if(_player.Effects.CheckEffect(typeof(DamageReductionEffect))){
            playerDamageReduction = 1;
            if(_player.Effects.GetEffectInstance(typeof(DamageReductionEffect)) != null){
                playerDamageReduction = _player.Effects.GetEffectInstance(typeof(DamageReductionEffect)).EffectCount;
            }
        }
        // effects for player
        if(_player.Effects.CheckEffect(typeof(CursedEffect))){
            playerDamageReduction = 0;
            playerPhysicalResist = 0;
            playerMagicResist = 0;
        }
        // effects for player object
        if(_player.Effects.CheckEffect(typeof(PhysicalPierceEffect))){
            enemyPhysicalResist = Mathf.Max(0, enemyPhysicalResist-35);
        }
        if(_player.Effects.CheckEffect(typeof(SpellPierceEffect))){
            enemyMagicResist = 0;
        }
        if(_enemy.Effects.CheckEffect(typeof(ImmunePhysicalEffect))){
            enemyPhysicalResist = 100;
        }
        if(_enemy.Effects.CheckEffect(typeof(ImmuneMagicEffect))){
            enemyMagicResist = 100;
        }
        // effects for object
		enemyBurningStacks = 0;
		if(_enemy.Effects.CheckEffect(typeof(BurningEffect))){
			enemyBurningStacks = 1;
			if(_enemy.Effects.GetEffectInstance(typeof(BurningEffect)) != null){
				enemyBurningStacks = _enemy.Effects.GetEffectInstance(typeof(BurningEffect)).EffectCount;
			}
		}
    }
    // new attack
    public AttackInfoObject(AttackInfoObject _copyMe){
        // Chains the next attack: the count grows by one, and each fighter's previous end health
        // becomes this attack's start and end.
        attackCount = _copyMe.attackCount + 1;
        playerDied = _copyMe.playerDied;
        // Both strike-order flags take the previous Mod, so a change queued on the last attack
        // applies from this one on; magic attack works the same way.
        playerStrikesFirst = _copyMe.playerStrikesFirstMod;
		playerStrikesFirstMod = _copyMe.playerStrikesFirstMod;
        playerHealthStart = _copyMe.playerHealthEnd;
        playerHealthEnd = _copyMe.playerHealthEnd;
        enemyHealthStart = _copyMe.enemyHealthEnd;
        enemyHealthEnd = _copyMe.enemyHealthEnd;
		playerMagicAttack = _copyMe.playerMagicAttackMod;
		playerMagicAttackMod = _copyMe.playerMagicAttackMod;
        playerBaseDamage = _copyMe.playerBaseDamage + _copyMe.playerBaseDamageMod;
		// Only base damage is clamped: base 4 with a pending mod of -5 gives -1, which is raised
		// to 1, while bonus and extra damage may go below zero.
		if(playerBaseDamage < 1){playerBaseDamage = 1;}
        playerBonusDamage = _copyMe.playerBonusDamage + _copyMe.playerBonusDamageMod;
        playerExtraDamage = _copyMe.playerExtraDamage + _copyMe.playerExtraDamageMod;
        enemyBaseDamage = _copyMe.enemyBaseDamage + _copyMe.enemyBaseDamageMod;
        enemyBonusDamage = _copyMe.enemyBonusDamage + _copyMe.enemyBonusDamageMod;
        enemyExtraDamage = _copyMe.enemyExtraDamage + _copyMe.enemyExtraDamageMod;
        playerBaseDamageMod = 0;
        playerBonusDamageMod = 0;
        playerExtraDamageMod = 0;
        enemyBaseDamageMod = 0;
        enemyBonusDamageMod = 0;
        enemyExtraDamageMod = 0;
        // Resistances and burning stacks carry over unchanged because they have no Mod field.
        playerPhysicalResist = _copyMe.playerPhysicalResist;
        playerMagicResist = _copyMe.playerMagicResist;
        enemyPhysicalResist = _copyMe.enemyPhysicalResist;
        enemyMagicResist = _copyMe.enemyMagicResist;
        playerDeathProtectionStacks = _copyMe.playerDeathProtectionStacks + _copyMe.playerDeathProtectionStacksMod;
        enemyDeathProtectionStacks = _copyMe.enemyDeathProtectionStacks + _copyMe.enemyDeathProtectionStacksMod;
        playerDeathProtectionStacksMod = 0;
        enemyDeathProtectionStacksMod = 0;
		enemyBurningStacks = _copyMe.enemyBurningStacks;
    }
    // functions for effect checking
    protected bool CheckStrikeOrder(PlayerObject _player, EnemyBase _enemy){
        // Returns true when the enemy strikes first, and later checks override earlier ones. A
        // higher player level, then a player first strike without slow strike, hand the player the
        // first blow. An enemy first strike takes it back, and a slowed enemy returns it to the
        // player. Slow strike without any first strike gives it to the enemy. Equal levels with no
        // effects leave it true.
        bool result = true;
        if(_enemy.Level < _player.Level){
            result = false;
        }
        if(_player.Effects.CheckEffect(typeof(FirstStrikeEffect)) || _player.Effects.CheckEffect(typeof(OnceOffFirstStrikeEffect))){
			if(!_player.Effects.CheckEffect(typeof(SlowStrikeEffect))){
            	result = false;
			}
        }
        if(_enemy.Effects.CheckEffect(typeof(FirstStrikeEffect)) || _enemy.Effects.CheckEffect(typeof(OnceOffFirstStrikeEffect))){
            result = true;
        }
		if(_enemy.Effects.CheckEffect(typeof(SlowedEffect))){
			result = false;
		}
		if(_player.Effects.CheckEffect(typeof(SlowStrikeEffect)) && !_player.Effects.CheckEffect(typeof(FirstStrikeEffect)) && !_player.Effects.CheckEffect(typeof(OnceOffFirstStrikeEffect))){
			result = true;
		}
        return result;
    }
    // end functions for effect checking
}
