using System.Collections.Generic;

public class DungeonDivers
{
    // The level of each diver upgrade bought, by DiverUpgradeData id.
    public Dictionary<int, int> upgradeLevels = new();

    // The flat upgrades of that type together: valuePerLevel x level each, summed.
    public double CalculateAddBonus(GlobalModTypes type)
    {
        return SumUpgrades(type, ModType.flat);
    }

    // The multiplier upgrades of that type together: each level adds its valuePerLevel
    // ("+4% per level"), so the bonus is 1 plus the sum.
    public double CalculateMultBonus(GlobalModTypes type, GameManager GM)
    {
        return 1 + SumUpgrades(type, ModType.mult);
    }

    double SumUpgrades(GlobalModTypes type, ModType modType)
    {
        double total = 0;
        foreach (KeyValuePair<int, int> upgrade in upgradeLevels)
        {
            DiverUpgradeData data = DiverUpgradeData.GetDiverUpgradeData(upgrade.Key);
            if (data.upgradeType == type && data.modType == modType)
            {
                // The float as written in the data: .04f counts as 0.04.
                total += (double)(decimal)data.valuePerLevel * upgrade.Value;
            }
        }
        return total;
    }

    // Buys one more level of a diver upgrade, up to its maxLevel.
    public void LevelUpUpgrade(int id)
    {
        DiverUpgradeData data = DiverUpgradeData.GetDiverUpgradeData(id);
        int level;
        upgradeLevels.TryGetValue(id, out level);
        if (level < data.maxLevel)
        {
            upgradeLevels[id] = level + 1;
        }
    }
}
