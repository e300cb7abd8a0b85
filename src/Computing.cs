using System;
using System.Collections.Generic;
using System.Linq;
using CustomMethodExtensions;

/// <summary>
/// The computing save data: the foundries, the components owned and installed in the mainframe,
/// the compute upgrades, the settings of the upgrade screen and the mainframe totals, live and
/// preview, that ComputingMgr.BuildMainframeValues sums from the cells.
/// </summary>
public class Computing
{
    public List<Foundry> foundries = new();
    public List<LoadedComponent> loadedComponents = new();
    public List<Component> components = new();
    public int componentsCreated;
    public bool confirmActions;
    public bool hideLockedUpg;
    public bool hideMaxedUpg;
    public int prodDisplay;
    public float currentCompute;
    public float currentHeat;
    public float currentPowerGen;
    public float currentPowerUsed;
    public float currentRam;
    public float currentStorage;
    public float previewCompute;
    public float previewHeat;
    public float previewPowerGen;
    public float previewPowerUsed;
    public float previewRam;
    public float previewStorage;
    public float effectiveCompute;
    public List<ComputeUpgrade> upgrades = new();

    // The level at which each chip (index 0 for chip1) unlocks: the lowest unlock level of the
    // components that cost that chip in ComponentData.
    static readonly int[] chipUnlockLevels = { 0, 2, 5, 8, 12, 17, 23, 30 };

    // Adds one cell's finished values to the live or the preview totals.
    public void ApplyCellValues(MainframeCell cell, bool preview)
    {
        if (preview)
        {
            previewCompute += cell.calcCompute;
            previewHeat += cell.calcHeat;
            previewPowerGen += cell.calcPowerGen;
            previewPowerUsed += cell.calcPowerUsed;
            previewRam += cell.calcRam;
            previewStorage += cell.calcStorage;
            return;
        }

        currentCompute += cell.calcCompute;
        currentHeat += cell.calcHeat;
        currentPowerGen += cell.calcPowerGen;
        currentPowerUsed += cell.calcPowerUsed;
        currentRam += cell.calcRam;
        currentStorage += cell.calcStorage;
    }

    // The compute upgrades of that type that count up from 0 together: each bought one adds its
    // value.
    public double CalculateAddBonus(GlobalModTypes type)
    {
        double total = 0;
        foreach (ComputeUpgrade upg in upgrades)
        {
            if (upg.level > 0 && GetUpgradeBonusType(upg.id) == type && upg.GetData().startingValue == 0)
            {
                total += upg.GetValue();
            }
        }
        return total;
    }

    // The compute upgrades of that type that start from 1 together: their values multiplied. Those
    // include the flat ones that divide by 1 + x * level (110, 192), whose readers take the divisor.
    public double CalculateMultBonus(GlobalModTypes type)
    {
        double total = 1;
        foreach (ComputeUpgrade upg in upgrades)
        {
            if (upg.level > 0 && GetUpgradeBonusType(upg.id) == type && upg.GetData().startingValue == 1)
            {
                total *= upg.GetValue();
            }
        }
        return total;
    }

    // The global bonus each compute upgrade raises: the one whose icon its data shows. Upgrades
    // that unlock things, the log-based ones and 150, which ComputingMgr reads itself, raise none.
    static GlobalModTypes GetUpgradeBonusType(int id)
    {
        switch (id)
        {
            case 100: case 101: case 102: return GlobalModTypes.compFoundrySpeed;
            case 110: case 111: case 112: return GlobalModTypes.compComponentCost;
            case 190: return GlobalModTypes.buildingSpace;
            case 192: return GlobalModTypes.workerGainTime;
            case 193: return GlobalModTypes.workerMax;
            case 200: return GlobalModTypes.blacksmithBoost;
            case 205: return GlobalModTypes.artChargeAll;
            case 210: return GlobalModTypes.expedSuccess;
            case 215: return GlobalModTypes.researchPoolCap;
            case 220: return GlobalModTypes.blessingPower;
            case 225: return GlobalModTypes.diveSpeed;
            case 230: return GlobalModTypes.studySpeed;
            case 235: return GlobalModTypes.gardenHarvestAmount;
            case 240: return GlobalModTypes.relicCharge;
            case 245: return GlobalModTypes.dojoTrainSpeed;
            case 500: return GlobalModTypes.damageRegular;
            case 501: return GlobalModTypes.defendRegular;
            case 510: return GlobalModTypes.damageSkill;
            case 511: return GlobalModTypes.defendSkill;
            case 4950: case 4951: case 4952: case 4953: case 4954: case 4955: case 4956: case 4957: return GlobalModTypes.compGlobalPowerGen;
            case 5000: case 5001: case 5002: case 5003: case 5004: case 5005: case 5006: case 5007: return GlobalModTypes.compHeatThreshold;
            case 10000: return GlobalModTypes.compGlobalHeatCool;
        }
        return GlobalModTypes.none;
    }

    // One foundry per unlocked chip: each new foundry prints the chip that came with it.
    public void ConfirmFoundryAmount(GameFeature computingFeature)
    {
        while (foundries.Count < chipUnlockLevels.Length && IsChipUnlocked(foundries.Count, computingFeature))
        {
            foundries.Add(new Foundry { chipType = ResourceType.chip1 + foundries.Count });
        }
    }

    public void GainComponent(int componentID, int amount)
    {
        Component owned = components.Find(c => c.id == componentID);
        if (owned == null)
        {
            owned = new Component(componentID, 0);
            components.Add(owned);
        }
        owned.amount += amount;

        if (amount > 0)
        {
            componentsCreated += amount;
        }
    }

    public int GetChipUnlockLevel(int chipIndex)
    {
        return chipUnlockLevels[chipIndex];
    }

    /// <summary>
    /// Every component id of that type, in id order. Each type has its own hundred in ComponentData
    /// (power sources 100, heat 200, production 300, RAM 400, storage 500, utility 600), in the
    /// order of ComponentType, and its ids run on until the first id with no entry.
    /// </summary>
    public List<int> GetComponentListByType(ComponentType type)
    {
        List<int> list = new List<int>();
        if (type == ComponentType.none)
        {
            return list;
        }

        for (int id = ((int)type + 1) * 100; new ComponentData(id).name != null; id++)
        {
            list.Add(id);
        }
        return list;
    }

    // [0] how many are owned, [1] how many of those are installed in the mainframe.
    public List<int> GetComponentMetrics(int componentID)
    {
        Component owned = components.Find(c => c.id == componentID);
        int inUse = loadedComponents.Count(l => l.id == componentID);
        return new List<int> { owned == null ? 0 : owned.amount, inUse };
    }

    // Spare power: generated minus used (negative when the mainframe is short of power).
    public float GetCurrentPower(bool preview)
    {
        if (preview)
        {
            return previewPowerGen - previewPowerUsed;
        }
        return currentPowerGen - currentPowerUsed;
    }

    public LoadedComponent GetLoadedComponent(int x, int y)
    {
        return loadedComponents.Find(l => l.x == x && l.y == y);
    }

    // Compute is stored up to the mainframe's storage.
    public double GetStorageCap(GameManager GM)
    {
        return currentStorage;
    }

    // The compute upgrade, made (at level 0) the first time it is asked for.
    public ComputeUpgrade GetUpgrade(int id)
    {
        return upgrades.GetOrAdd(u => u.id == id, () => new ComputeUpgrade(id));
    }

    // Whatever stands at (x, y) is replaced.
    public void InstallComponent(int componentID, int x, int y)
    {
        RemoveComponent(x, y);
        loadedComponents.Add(new LoadedComponent { id = componentID, x = x, y = y });
    }

    public bool IsChipUnlocked(int chipIndex, GameFeature computingFeature)
    {
        return computingFeature.level >= GetChipUnlockLevel(chipIndex);
    }

    public void RemoveComponent(int x, int y)
    {
        loadedComponents.RemoveAll(l => l.x == x && l.y == y);
    }

    public void ResetCurrentValues()
    {
        currentCompute = 0;
        currentHeat = 0;
        currentPowerGen = 0;
        currentPowerUsed = 0;
        currentRam = 0;
        currentStorage = 0;
    }

    public void ResetPreviewValues()
    {
        previewCompute = 0;
        previewHeat = 0;
        previewPowerGen = 0;
        previewPowerUsed = 0;
        previewRam = 0;
        previewStorage = 0;
    }

    // Every chip the foundries have made, of all eight types.
    public int SumChipsCreated(GameManager GM)
    {
        return foundries.Sum(f => f.chipProduction.Sum(p => p.completed));
    }

    public int SumComponentsCreated()
    {
        return componentsCreated;
    }
}
