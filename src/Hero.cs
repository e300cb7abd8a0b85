using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Hero : Character
{
    public List<Skill> skills = new();
    public Metrics metrics;
    public int currentClassID;
    public HeroClass currentClass;
    public ClassData currentClassData;
    public int currentBattleStance;
    public PassiveAbility passiveAbility;

    public Hero() { }

    public void DealtDamage(GameManager GM, double damage)
    {
        throw new NotImplementedException();
    }

    public void EquipSkill(int skillID, int maxEquipped)
    {
        throw new NotImplementedException();
    }

    public void GainRelicCharge(RelicChargeMode mode, int amount, GameManager GM)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// The hero's combat rating, set against a map's base enemy stats: the mean of its attributes
    /// (aptitude, luck, mulletude, perception), their effective values when effective is set and
    /// their calculated values otherwise.
    /// </summary>
    public double GetCombatRating(GameManager GM, bool effective)
    {
        Stats[] attributes = { Stats.aptitude, Stats.luck, Stats.mulletude, Stats.perception };
        double total = 0;
        foreach (Stats stat in attributes)
        {
            total += effective ? GetEffectiveStat(stat, GM) : GetStat(stat).calculatedValue;
        }
        return total / attributes.Length;
    }

    // The hero dives at the global dive speed.
    public double GetDiveSpeedBonus(GameManager GM)
    {
        return GM.GetGlobalModValue(GlobalModTypes.diveSpeed);
    }

    public Animal GetOwnedAnimal(Player player)
    {
        throw new NotImplementedException();
    }

    public Banner GetOwnedBanner(Player player)
    {
        throw new NotImplementedException();
    }

    public Launcher GetOwnedLauncher(Player player)
    {
        throw new NotImplementedException();
    }

    public MedicalTent GetOwnedTent(Player player)
    {
        throw new NotImplementedException();
    }

    public Turret GetOwnedTurret(Player player)
    {
        throw new NotImplementedException();
    }

    public PrestigeUpgrade GetPrestigeUpgrade(PrestigeUpgradeType type)
    {
        throw new NotImplementedException();
    }

    public Skill GetSkill(int skillID, bool flag)
    {
        throw new NotImplementedException();
    }

    public SkillLoadout GetSkillLoadout(int slot)
    {
        throw new NotImplementedException();
    }

    public Talent GetTalent(int talentID)
    {
        throw new NotImplementedException();
    }

    public bool IsSkillEquipped(int skillID)
    {
        throw new NotImplementedException();
    }

    public void ReduceItemCooldownTimer(GameManager GM, float amount)
    {
        throw new NotImplementedException();
    }
}
