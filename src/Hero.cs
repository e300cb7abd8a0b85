using System;
using System.Collections.Generic;
using System.Linq;
using CustomMethodExtensions;

public class Hero : Character
{
    public List<Skill> skills = new();
    public Metrics metrics = new();
    public int currentClassID;
    public HeroClass currentClass;
    public ClassData currentClassData;
    public int currentBattleStance;
    public PassiveAbility passiveAbility = new();
    public List<PrestigeUpgrade> prestigeUpgrades = new();
    // Charge toward relics gained in combat, one entry per RelicChargeMode.
    public double[] relicCharge = new double[Enum.GetValues(typeof(RelicChargeMode)).Length];
    // Seconds until the hero can use an item again.
    public float itemCooldownLeft;

    // The saved skill loadouts, slot 1 first.
    public List<SkillLoadout> skillLoadouts = new();
    public List<Talent> talents = new();

    public Hero() { }

    // A hero of the class: the class's skills, the first of them equipped.
    public Hero(int classID)
    {
        currentClassID = classID;
        currentClass = new HeroClass { id = classID };
        currentClassData = new ClassData(classID);
        foreach (int skillID in currentClassData.startingSkills)
        {
            skills.Add(new Skill(skillID));
        }
        EquipSkill(currentClassData.startingSkills[0], 1);
    }

    public void DealtDamage(GameManager GM, double damage)
    {
        metrics.UpdateMetric(MetricType.damageDealt, damage);
    }

    // Moves the skill from the hero's skills to the equipped ones, unless maxEquipped are equipped already.
    public void EquipSkill(int skillID, int maxEquipped)
    {
        Skill skill = skills.Find(s => s.id == skillID);
        if (skill != null && equippedSkills.Count < maxEquipped)
        {
            skills.Remove(skill);
            equippedSkills.Add(skill);
        }
    }

    public void GainRelicCharge(RelicChargeMode mode, int amount, GameManager GM)
    {
        relicCharge[(int)mode] += amount;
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
        return prestigeUpgrades.GetOrAdd(p => p.type == type, () => new PrestigeUpgrade(type));
    }

    // The hero's skill of that id, equipped or not; only an equipped one when equippedOnly.
    public Skill GetSkill(int skillID, bool equippedOnly)
    {
        Skill skill = equippedSkills.Find(s => s.id == skillID);
        if (skill == null && !equippedOnly)
        {
            skill = skills.Find(s => s.id == skillID);
        }
        return skill;
    }

    // The loadout in that slot (numbered from 1), made empty on first use.
    public SkillLoadout GetSkillLoadout(int slot)
    {
        while (skillLoadouts.Count < slot)
        {
            skillLoadouts.Add(new SkillLoadout());
        }
        return skillLoadouts[slot - 1];
    }

    // The hero's talent of that id, made unlearned (level 0) on first use.
    public Talent GetTalent(int talentID)
    {
        return talents.GetOrAdd(t => t.id == talentID, () => new Talent { id = talentID });
    }

    public bool IsSkillEquipped(int skillID)
    {
        return equippedSkills.Exists(s => s.id == skillID);
    }

    public void ReduceItemCooldownTimer(GameManager GM, float amount)
    {
        itemCooldownLeft = Math.Max(0, itemCooldownLeft - amount);
    }
}
