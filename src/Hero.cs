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

    public double GetCombatRating(GameManager GM, bool flag)
    {
        throw new NotImplementedException();
    }

    public double GetDiveSpeedBonus(GameManager GM)
    {
        throw new NotImplementedException();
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
