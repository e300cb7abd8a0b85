using System.Collections.Generic;
using System.Linq;
using CustomMethodExtensions;

public class Fortress
{
    public List<Foreman> foremen = new();
    // The fortress's buildings, by the ids the game names, each locked (level -1) until the
    // game's path unlocks it; level 0 is unlocked but not built. No file names the library's id,
    // so the free id 30 stands for it.
    public List<Building> buildings = new()
    {
        new Building(15), new Building(20), new Building(25), new Building(30), new Building(50),
        new Building(51), new Building(52), new Building(55), new Building(60), new Building(65),
        new Building(71)
    };
    public List<FeatureUpgrade> featureUpgrades = new();
    // No file gives the fortress's own space, so it is 100, raised by the flat buildingSpace bonus.
    public const double baseBuildingSpace = 100;
    public double maxBuildingSpace = baseBuildingSpace;
    public int workers;

    public void CalculateMaxBuildingSpace(GameManager GM)
    {
        maxBuildingSpace = baseBuildingSpace + GM.GetGlobalModValue(GlobalModTypes.buildingSpace, true, ModType.flat);
    }

    // The fortress's workers not yet assigned to a feature.
    public int GetAvailableWorkers(GameManager GM)
    {
        return workers - GM.player.features.Sum(f => f.assignedWorkers);
    }

    // Null for an id that is not one of the fortress's buildings.
    public Building GetBuilding(int buildingID)
    {
        return buildings.Find(b => b.id == buildingID);
    }

    public double GetFeatureUpgradeValue(int id)
    {
        return GetFeatureUpgrade(id).value;
    }

    // The fortress's upgrade node, made (at level 0) the first time it is asked for.
    public FeatureUpgrade GetFeatureUpgrade(int id)
    {
        return featureUpgrades.GetOrAdd(f => f.id == id, () => new FeatureUpgrade(Feature.fortress, id));
    }

    // Buys one more level of a fortress upgrade node.
    public void LevelUpFeatureUpgrade(int id)
    {
        GetFeatureUpgrade(id).LevelUp();
    }

    // The foreman of that id, made (still locked) on first use.
    public Foreman GetForeman(int foremanID)
    {
        return foremen.GetOrAdd(f => f.id == foremanID, () => new Foreman { id = foremanID });
    }
}
