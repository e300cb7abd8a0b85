using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Computing
{
    public List<Foundry> foundries = new();
    public List<LoadedComponent> loadedComponents = new();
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

    public void ApplyCellValues(MainframeCell cell, bool preview)
    {
        throw new NotImplementedException();
    }

    // The flat compute upgrades of that type together: each bought one adds its value.
    public double CalculateAddBonus(GlobalModTypes type)
    {
        double total = 0;
        foreach (ComputeUpgrade upg in upgrades)
        {
            if (upg.level > 0 && GetUpgradeBonusType(upg.id) == type && upg.GetData().modType == ModType.flat)
            {
                total += upg.GetValue();
            }
        }
        return total;
    }

    // The multiplier compute upgrades of that type together: their values multiplied.
    public double CalculateMultBonus(GlobalModTypes type)
    {
        double total = 1;
        foreach (ComputeUpgrade upg in upgrades)
        {
            if (upg.level > 0 && GetUpgradeBonusType(upg.id) == type && upg.GetData().modType == ModType.mult)
            {
                total *= upg.GetValue();
            }
        }
        return total;
    }

    // The global bonus each compute upgrade raises: the one whose icon its data shows. Upgrades
    // that unlock things, and the log-based ones that ComputingMgr reads itself, raise none.
    static GlobalModTypes GetUpgradeBonusType(int id)
    {
        switch (id)
        {
            case 100: case 101: case 102: return GlobalModTypes.compFoundrySpeed;
            case 110: case 111: case 112: return GlobalModTypes.compComponentCost;
            case 150: return GlobalModTypes.compComponentPower;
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
            case 5000: case 5001: case 5002: case 5003: case 5004: case 5005: case 5006: case 5007: return GlobalModTypes.compHeatThreshold;
            case 10000: return GlobalModTypes.compGlobalHeatCool;
        }
        return GlobalModTypes.none;
    }

    public void ConfirmFoundryAmount(GameFeature computingFeature)
    {
        throw new NotImplementedException();
    }

    public void GainComponent(int componentID, int amount)
    {
        throw new NotImplementedException();
    }

    public int GetChipUnlockLevel(int chipIndex)
    {
        throw new NotImplementedException();
    }

    public List<int> GetComponentListByType(ComponentType type)
    {
        throw new NotImplementedException();
    }

    public List<int> GetComponentMetrics(int componentID)
    {
        throw new NotImplementedException();
    }

    public float GetCurrentPower(bool preview)
    {
        throw new NotImplementedException();
    }

    public LoadedComponent GetLoadedComponent(int x, int y)
    {
        throw new NotImplementedException();
    }

    public double GetStorageCap(GameManager GM)
    {
        throw new NotImplementedException();
    }

    // The compute upgrade, made (at level 0) the first time it is asked for.
    public ComputeUpgrade GetUpgrade(int id)
    {
        ComputeUpgrade found = upgrades.Find(u => u.id == id);
        if (found == null)
        {
            found = new ComputeUpgrade(id);
            upgrades.Add(found);
        }
        return found;
    }

    public void InstallComponent(int componentID, int x, int y)
    {
        throw new NotImplementedException();
    }

    public bool IsChipUnlocked(int chipIndex, GameFeature computingFeature)
    {
        throw new NotImplementedException();
    }

    public void RemoveComponent(int x, int y)
    {
        throw new NotImplementedException();
    }

    public void ResetCurrentValues()
    {
        throw new NotImplementedException();
    }

    public void ResetPreviewValues()
    {
        throw new NotImplementedException();
    }

    public int SumChipsCreated(GameManager GM)
    {
        throw new NotImplementedException();
    }

    public int SumComponentsCreated()
    {
        throw new NotImplementedException();
    }
}
