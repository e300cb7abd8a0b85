using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Character
{
    public string name;
    public CombatantType type;
    public CombatStatus status;
    public EnemyType enemyType;
    public List<Skill> equippedSkills = new();
    public Skill pendingSkill;
    public float splashChance;

    public Character() { }

    public Character(CombatantType type)
    {
        throw new NotImplementedException();
    }

    public Hero ConvertToHero()
    {
        throw new NotImplementedException();
    }

    public Enemy ConvertToEnemy()
    {
        throw new NotImplementedException();
    }

    public void AddBuff(Buff buff, GameManager GM)
    {
        throw new NotImplementedException();
    }

    public void ApplyStatusEffect(StatusEffect effect, double resultTotal, GameManager GM)
    {
        throw new NotImplementedException();
    }

    public float CalcCombatChance(GlobalModTypes type, GameManager GM, bool flag, DamageType damageType)
    {
        throw new NotImplementedException();
    }

    public bool CheckCancelAction(float baseChance, double perception, double luck, GameManager GM)
    {
        throw new NotImplementedException();
    }

    public float CheckSpecificStatus(StatusEffects status)
    {
        throw new NotImplementedException();
    }

    public void CleanseStatus(GameManager GM, double amount, double amount2, bool positive = false)
    {
        throw new NotImplementedException();
    }

    public void CooldownSkill(float amount, int arg2, bool arg3, bool arg4)
    {
        throw new NotImplementedException();
    }

    public double DelayAction(double amount, double sourceMulletude, GameManager GM)
    {
        throw new NotImplementedException();
    }

    public void Die(GameManager GM, Character killer)
    {
        throw new NotImplementedException();
    }

    public Element GetAttackElement()
    {
        throw new NotImplementedException();
    }

    public BattleSlot GetBattleSlot(ExploreUI ui)
    {
        throw new NotImplementedException();
    }

    public double GetBuffValue(GlobalModTypes type)
    {
        throw new NotImplementedException();
    }

    public double GetCombatModRollup(GlobalModTypes type, GameManager GM)
    {
        throw new NotImplementedException();
    }

    // The stat as it stands now: its calculated value.
    public double GetEffectiveStat(Stats stat, GameManager GM)
    {
        return GetStat(stat).calculatedValue;
    }

    public ElementalProperty GetElementalAffinity(Element element)
    {
        throw new NotImplementedException();
    }

    public Skill GetEquippedSkill(int skillID)
    {
        throw new NotImplementedException();
    }

    public double GetPropertyValue(GlobalModTypes type)
    {
        throw new NotImplementedException();
    }

    public double GetSkillStatValue(SkillType skillType, GameManager GM)
    {
        throw new NotImplementedException();
    }

    // The character's stat of that kind, made at 0 on first use.
    public Stat GetStat(Stats stat)
    {
        Stat found = stats.Find(s => s.type == stat);
        if (found == null)
        {
            found = new Stat { type = stat };
            stats.Add(found);
        }
        return found;
    }

    public bool IsElementOverridden()
    {
        throw new NotImplementedException();
    }

    public void ReduceDeathCount(int amount)
    {
        throw new NotImplementedException();
    }

    public void ReduceRezTimer(float amount)
    {
        throw new NotImplementedException();
    }

    public void Ressurect(GameManager GM, double hp)
    {
        throw new NotImplementedException();
    }

    public double RestoreHP(double amount, GameManager GM)
    {
        throw new NotImplementedException();
    }

    public void TakeDamage(double damage, int hitStrength, DamageSource source, GameManager GM, Character attacker)
    {
        throw new NotImplementedException();
    }

    public List<Stat> stats = new();
}
