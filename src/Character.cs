using System;
using System.Collections.Generic;
using System.Linq;
using CustomMethodExtensions;

public class Character
{
    public string name;
    public CombatantType type;
    // A character stands ready until something happens to it in battle.
    public CombatStatus status = CombatStatus.idle;
    public EnemyType enemyType = EnemyType.basic;
    public List<Skill> equippedSkills = new();
    public Skill pendingSkill;
    public float splashChance;

    // Every character starts with 10 in each attribute and 100 max HP, at full HP; other stats
    // (equipment multipliers) are made at 0 the first time they are asked for.
    public List<Stat> stats = new()
    {
        new Stat { type = Stats.strength, calculatedValue = 10 },
        new Stat { type = Stats.toughness, calculatedValue = 10 },
        new Stat { type = Stats.intelligence, calculatedValue = 10 },
        new Stat { type = Stats.spirit, calculatedValue = 10 },
        new Stat { type = Stats.agility, calculatedValue = 10 },
        new Stat { type = Stats.luck, calculatedValue = 10 },
        new Stat { type = Stats.aptitude, calculatedValue = 10 },
        new Stat { type = Stats.mulletude, calculatedValue = 10 },
        new Stat { type = Stats.perception, calculatedValue = 10 },
        new Stat { type = Stats.maxHP, calculatedValue = 100 }
    };
    public double currentHP = 100;
    public List<Buff> buffs = new();
    public List<StatusEffect> statusEffects = new();
    // Resistance to each element; an element not listed is made neutral (1) when first asked for.
    public List<ElementalProperty> elementalAffinities = new();
    // The character's own bonuses (from its equipment), each a multiplier where 1 is neutral.
    public List<SpecialProperty> properties = new();
    // The element the character's attacks take instead of their own; none when not overridden.
    public Element elementOverride = Element.none;
    // Seconds added before the character's next action.
    public double actionDelay;
    // How many more times the character can be revived before it dies for good.
    public int deathCount = 3;
    // Seconds a dead character waits at 0 HP before it revives; set on death to rezTime. The
    // combat manager's turn code (no file here) counts it down.
    public float rezTime = 30;
    public float rezTimer;

    public Character() { }

    public Character(CombatantType type)
    {
        this.type = type;
    }

    public Hero ConvertToHero()
    {
        return this as Hero;
    }

    public Enemy ConvertToEnemy()
    {
        return this as Enemy;
    }

    // A buff replaces any buff of the same kind the character already has.
    public void AddBuff(Buff buff, GameManager GM)
    {
        buffs.RemoveAll(b => b.buff == buff.buff);
        buffs.Add(buff);
    }

    // A status the character already has keeps the longer of the two durations. resultTotal is
    // the callers' running result (0 in every call here) and changes nothing.
    public void ApplyStatusEffect(StatusEffect effect, double resultTotal, GameManager GM)
    {
        StatusEffect existing = statusEffects.Find(s => s.statusEffect == effect.statusEffect);
        if (existing == null)
        {
            statusEffects.Add(effect);
        }
        else if (effect.durationLeft > existing.durationLeft)
        {
            existing.durationLeft = effect.durationLeft;
        }
    }

    // A chance is the part of the character's combat rollup above 1: a rollup of 1.25 is a 25
    // percent chance. isSkill (rolled against a skill) and damageType name what the chance is
    // rolled against; no bonus here depends on them.
    public float CalcCombatChance(GlobalModTypes modType, GameManager GM, bool isSkill, DamageType damageType)
    {
        return (float)(GetCombatModRollup(modType, GM) - 1);
    }

    // The chance to cancel grows with the square root of the caster's perception plus luck over
    // the character's own, and is divided by the character's cancel reduction. A cancelled
    // character drops its pending skill and stands idle.
    public bool CheckCancelAction(float baseChance, double perception, double luck, GameManager GM)
    {
        double chance = baseChance * Math.Sqrt((perception + luck) / (GetEffectiveStat(Stats.perception, GM) + GetEffectiveStat(Stats.luck, GM)));
        chance /= GetCombatModRollup(GlobalModTypes.chanceCanxRedux, GM);
        if (CustomFunctions.GetRandomNumber(0, 1) < chance)
        {
            pendingSkill = null;
            status = CombatStatus.idle;
            return true;
        }
        return false;
    }

    // The seconds left on that status, 0 when the character does not have it.
    public float CheckSpecificStatus(StatusEffects status)
    {
        StatusEffect found = statusEffects.Find(s => s.statusEffect == status);
        if (found == null)
        {
            return 0;
        }
        return found.durationLeft;
    }

    // Cleanses afflictions, or boosts when positive is set: amount is how many whole statuses
    // of that kind are removed (the longest first) and amount2 the seconds taken off each one
    // that stays; one brought to 0 seconds goes too.
    public void CleanseStatus(GameManager GM, double amount, double amount2, bool positive = false)
    {
        List<StatusEffect> matching = statusEffects.Where(s => s.positive == positive).OrderByDescending(s => s.durationLeft).ToList();
        for (int i = 0; i < matching.Count; i++)
        {
            if (i < (int)amount)
            {
                statusEffects.Remove(matching[i]);
            }
            else
            {
                matching[i].durationLeft -= (float)amount2;
                if (matching[i].durationLeft <= 0)
                {
                    statusEffects.Remove(matching[i]);
                }
            }
        }
    }

    // Takes amount off the cooldown of one equipped skill (skillIndex) or of all of them, in
    // seconds or, with asPercent, as a fraction of each skill's remaining cooldown.
    public void CooldownSkill(float amount, int skillIndex, bool allSkills, bool asPercent)
    {
        List<Skill> toCool = allSkills ? equippedSkills : new List<Skill> { equippedSkills[skillIndex] };
        foreach (Skill skill in toCool)
        {
            if (asPercent)
            {
                skill.CooldownFlatOrPercentage(0, amount, this);
            }
            else
            {
                skill.Cooldown(amount, this);
            }
        }
    }

    // The delay grows with the square root of the source's mulletude over the character's own,
    // as the status durations do. It is added before the character's next action and returned.
    public double DelayAction(double amount, double sourceMulletude, GameManager GM)
    {
        double delay = amount * Math.Sqrt(sourceMulletude / GetEffectiveStat(Stats.mulletude, GM));
        actionDelay += delay;
        return delay;
    }

    public void Die(GameManager GM, Character killer)
    {
        status = CombatStatus.dead;
        currentHP = 0;
        pendingSkill = null;
        statusEffects.Clear();
        rezTimer = rezTime;
    }

    public Element GetAttackElement()
    {
        return elementOverride;
    }

    // A character takes the first slot of the screen that is free or whose character is not in
    // the active battle, the first time it is shown there.
    public BattleSlot GetBattleSlot(ExploreUI ui)
    {
        BattleSlot slot = ui.battleSlots.FirstOrDefault(s => s.character == this);
        if (slot == null)
        {
            Battle battle = ui.GM.adventureMgr.activeEvent.battle;
            slot = ui.battleSlots.First(s => s.character == null || !battle.battleHeroes.Contains(s.character as Hero) && !battle.battleEnemies.Contains(s.character as Enemy));
            slot.character = this;
        }
        return slot;
    }

    // The product of the character's buffs of that kind; 1 when it has none.
    public double GetBuffValue(GlobalModTypes modType)
    {
        double value = 1;
        foreach (Buff buff in buffs)
        {
            if (buff.buff == modType)
            {
                value *= buff.modAmount;
            }
        }
        return value;
    }

    // Everything that scales one combat bonus for this character: its own properties and buffs,
    // then for a hero the global bonus and the buffs the player gave all heroes, and for an
    // enemy the buffs the player gave all enemies.
    public double GetCombatModRollup(GlobalModTypes modType, GameManager GM)
    {
        double value = GetPropertyValue(modType) * GetBuffValue(modType);
        if (type == CombatantType.Hero)
        {
            value *= GM.GetGlobalModValue(modType) * GM.player.GetGlobalHeroBuffValue(modType);
        }
        else if (type == CombatantType.Enemy)
        {
            value *= GM.player.GetGlobalEnemyBuffValue(modType);
        }
        return value;
    }

    // The stat's calculated value times the character's buffs of the bonus of the same name
    // (a strength buff for strength...).
    public double GetEffectiveStat(Stats stat, GameManager GM)
    {
        double value = GetStat(stat).calculatedValue;
        GlobalModTypes modType;
        if (Enum.TryParse(stat.ToString(), out modType))
        {
            value *= GetBuffValue(modType);
        }
        return value;
    }

    public ElementalProperty GetElementalAffinity(Element element)
    {
        return elementalAffinities.GetOrAdd(e => e.element == element, () => new ElementalProperty(element, 1));
    }

    public Skill GetEquippedSkill(int skillID)
    {
        return equippedSkills.Find(s => s.id == skillID);
    }

    // The product of the character's own properties of that kind; 1 when it has none.
    public double GetPropertyValue(GlobalModTypes modType)
    {
        double value = 1;
        foreach (SpecialProperty property in properties)
        {
            if (property.bonus == modType)
            {
                value *= property.value;
            }
        }
        return value;
    }

    // Techniques draw on strength and spells on intelligence.
    public double GetSkillStatValue(SkillType skillType, GameManager GM)
    {
        if (skillType == SkillType.spell)
        {
            return GetEffectiveStat(Stats.intelligence, GM);
        }
        return GetEffectiveStat(Stats.strength, GM);
    }

    // The character's stat of that kind, made at 0 on first use.
    public Stat GetStat(Stats stat)
    {
        return stats.GetOrAdd(s => s.type == stat, () => new Stat { type = stat });
    }

    public bool IsElementOverridden()
    {
        return elementOverride != Element.none;
    }

    public void ReduceDeathCount(int amount)
    {
        deathCount = Math.Max(0, deathCount - amount);
    }

    // amount is the fraction of the time left that is taken off: 0.25 takes a quarter.
    public void ReduceRezTimer(float amount)
    {
        rezTimer = Math.Max(0, rezTimer - rezTimer * amount);
    }

    // Only a dead character comes back, with hp (at least 1, at most its max HP).
    public void Resurrect(GameManager GM, double hp)
    {
        if (status != CombatStatus.dead)
        {
            return;
        }
        status = CombatStatus.idle;
        rezTimer = 0;
        currentHP = Math.Min(Math.Max(1, hp), GetStat(Stats.maxHP).calculatedValue);
    }

    // Heals up to max HP and returns the amount actually healed.
    public double RestoreHP(double amount, GameManager GM)
    {
        double healed = Math.Min(amount, GetStat(Stats.maxHP).calculatedValue - currentHP);
        if (healed <= 0)
        {
            return 0;
        }
        currentHP += healed;
        return healed;
    }

    // The character dies when its HP reaches 0.
    public void TakeDamage(double damage, int hitStrength, DamageSource source, GameManager GM, Character attacker)
    {
        currentHP -= damage;
        if (currentHP <= 0 && status != CombatStatus.dead)
        {
            Die(GM, attacker);
        }
    }
}
