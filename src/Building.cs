using System.Collections.Generic;
using CustomMethodExtensions;

public class Building
{
    public int id;
    // -1 while locked, 0 once unlocked, 1 and up once built.
    public int level = -1;
    public List<BuildingUpgrade> upgrades = new();

    public Building(int id)
    {
        this.id = id;
    }

    // The building's upgrade, made (at level 0) the first time it is asked for.
    public BuildingUpgrade GetBuildingUpgrade(int upgradeID)
    {
        return upgrades.GetOrAdd(u => u.id == upgradeID, () => new BuildingUpgrade(upgradeID));
    }

    /// <summary>
    /// What the upgrade gives: its effectAmount as a multiplier, or with flat its level as a
    /// plain count. Where the building is not built or the upgrade not bought it gives nothing:
    /// 1 as a multiplier (callers divide by it) and 0 flat.
    /// </summary>
    public double GetBuildingUpgradeEffectAmount(int upgradeID, bool flat = false)
    {
        BuildingUpgrade upgrade = GetBuildingUpgrade(upgradeID);
        if (level <= 0 || upgrade.level <= 0)
        {
            return flat ? 0 : 1;
        }
        return flat ? upgrade.level : upgrade.effectAmount;
    }
}
