using System;
using System.Collections.Generic;
using System.Linq;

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
    public List<ComputeUpgrade> upgrades = new();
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

    public double CalculateAddBonus(GlobalModTypes type)
    {
        throw new NotImplementedException();
    }

    public double CalculateMultBonus(GlobalModTypes type)
    {
        throw new NotImplementedException();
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

    public ComputeUpgrade GetUpgrade(int id)
    {
        ComputeUpgrade upgrade = upgrades.Find(u => u.id == id);
        if (upgrade == null)
        {
            upgrade = new ComputeUpgrade(id);
            upgrades.Add(upgrade);
        }
        return upgrade;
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

    // Every chip gained so far, of all eight types.
    public int SumChipsCreated(GameManager GM)
    {
        double sum = 0;
        for (ResourceType chip = ResourceType.chip1; chip <= ResourceType.chip8; chip++)
        {
            sum += GM.player.GetResource(chip).GetGainedAllTime();
        }
        return (int)sum;
    }

    public int SumComponentsCreated()
    {
        return componentsCreated;
    }
}
