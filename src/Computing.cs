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

    public void ApplyCellValues(MainframeCell cell, bool preview)
    {
        throw new NotImplementedException();
    }

    public double CalculateAddBonus(GlobalModTypes type)
    {
        throw new NotImplementedException();
    }

    public double CalculateMultBonus(GlobalModTypes type)
    {
        throw new NotImplementedException();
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

    public ComputeUpgrade GetUpgrade(int id)
    {
        throw new NotImplementedException();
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
