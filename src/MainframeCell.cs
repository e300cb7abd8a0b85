using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class MainframeCell : MonoBehaviour
{
    public int x_coord;
    public int y_coord;
    public int unlockLevel;
    public Component component;
    public Component previewComponent;
    public float calcHeat;
    public float calcPowerGen;
    public float calcPowerUsed;
    public float calcRam;
    public float calcStorage;
    public float calcCompute;

    public void ApplyComponentEffect(ComponentType effectType, ModType modType, float amount, int fromCompID, bool preview)
    {
        throw new NotImplementedException();
    }

    public void CalculateAllEffects(bool preview)
    {
        throw new NotImplementedException();
    }

    public void DisableGlow()
    {
        throw new NotImplementedException();
    }

    public void EnableEffectedGlow()
    {
        throw new NotImplementedException();
    }

    public void EnableSelectedGlow()
    {
        throw new NotImplementedException();
    }

    public void EnableSwapGlow()
    {
        throw new NotImplementedException();
    }

    public void LoadComponent()
    {
        throw new NotImplementedException();
    }

    public void RemoveComponent()
    {
        throw new NotImplementedException();
    }

    public void ResetEffects()
    {
        throw new NotImplementedException();
    }

    public void ResetPreview()
    {
        throw new NotImplementedException();
    }

    public void SetState()
    {
        throw new NotImplementedException();
    }
}
