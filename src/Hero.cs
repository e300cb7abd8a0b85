using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Hero : Character
{
    public List<Skill> skills = new();
    public Metrics metrics = new();
    public int currentClassID;
    public HeroClass currentClass;
    public ClassData currentClassData;
    public int currentBattleStance;
    public PassiveAbility passiveAbility = new();
    public List<Talent> talents = new();
    public List<PrestigeUpgrade> prestigeUpgrades = new();
    // Charge toward relics gained in combat, one entry per RelicChargeMode.
    public double[] relicCharge = new double[Enum.GetValues(typeof(RelicChargeMode)).Length];
    // Seconds until the hero can use an item again.
    public float itemCooldownLeft;

    public Hero() { }

    public void DealtDamage(GameManager GM, double damage)
    {
        metrics.UpdateMetric(MetricType.damageDealt, damage);
    }

    public void EquipSkill(int skillID, int maxEquipped)
    {
        throw new NotImplementedException();
    }

    public void GainRelicCharge(RelicChargeMode mode, int amount, GameManager GM)
    {
        relicCharge[(int)mode] += amount;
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
        return player.combatHelpers.OfType<Animal>().FirstOrDefault(h => h.owner == this);
    }

    public Banner GetOwnedBanner(Player player)
    {
        return player.combatHelpers.OfType<Banner>().FirstOrDefault(h => h.owner == this);
    }

    public Launcher GetOwnedLauncher(Player player)
    {
        return player.combatHelpers.OfType<Launcher>().FirstOrDefault(h => h.owner == this);
    }

    public MedicalTent GetOwnedTent(Player player)
    {
        return player.combatHelpers.OfType<MedicalTent>().FirstOrDefault(h => h.owner == this);
    }

    public Turret GetOwnedTurret(Player player)
    {
        return player.combatHelpers.OfType<Turret>().FirstOrDefault(h => h.owner == this);
    }

    public PrestigeUpgrade GetPrestigeUpgrade(PrestigeUpgradeType type)
    {
        PrestigeUpgrade found = prestigeUpgrades.Find(p => p.type == type);
        if (found == null)
        {
            found = new PrestigeUpgrade(type);
            prestigeUpgrades.Add(found);
        }
        return found;
    }

    public Skill GetSkill(int skillID, bool flag)
    {
        throw new NotImplementedException();
    }

    public SkillLoadout GetSkillLoadout(int slot)
    {
        throw new NotImplementedException();
    }

    // The hero's talent of that id, made unlearned (level 0) on first use.
    public Talent GetTalent(int talentID)
    {
        Talent found = talents.Find(t => t.id == talentID);
        if (found == null)
        {
            found = new Talent { id = talentID };
            talents.Add(found);
        }
        return found;
    }

    public bool IsSkillEquipped(int skillID)
    {
        throw new NotImplementedException();
    }

    public void ReduceItemCooldownTimer(GameManager GM, float amount)
    {
        itemCooldownLeft = Math.Max(0, itemCooldownLeft - amount);
    }
}
