using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One cell of the 9x7 mainframe grid. It holds the component installed there (and the one a
/// preview puts there), gathers the effects that its own and other cells' components send to it,
/// and works out its final heat, power, RAM, storage and compute.
/// </summary>
public class MainframeCell : MonoBehaviour
{
    public GameManager GM;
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
    public Image background;
    public Image componentImage;
    public Image glow;
    private List<ComponentEffect> effects = new List<ComponentEffect>();
    private List<ComponentEffect> previewEffects = new List<ComponentEffect>();

    // Records one effect that reaches this cell; CalculateAllEffects combines them once all have landed.
    public void ApplyComponentEffect(ComponentType effectType, ModType modType, float amount, int fromCompID, bool preview)
    {
        ComponentEffect effect = new ComponentEffect(effectType, amount, 0, fromCompID, modType);

        if (preview)
        {
            previewEffects.Add(effect);
        }
        else
        {
            effects.Add(effect);
        }
    }

    /// <summary>
    /// Flat amounts of a type are summed, then multiplied by the multipliers of that type. Heat
    /// made is divided by the heat generation bonus and cooling is multiplied by the cooling bonus;
    /// a cell's heat never falls below 0, since cooling only takes away heat the cell has. Power
    /// made is multiplied by the power generation bonus and power used divided by the power use
    /// bonus. What a cell gives (power, RAM, storage, compute) is raised by the component power
    /// bonus and by its own global bonus.
    /// </summary>
    public void CalculateAllEffects(bool preview)
    {
        ComputingMgr mgr = GM.computingMgr;

        float heatGen = 0, heatCool = 0, heatMult = 1;
        float powerGen = 0, powerUsed = 0, powerMult = 1;
        float ram = 0, ramMult = 1;
        float storage = 0, storageMult = 1;
        float compute = 0, computeMult = 1;

        foreach (ComponentEffect e in preview ? previewEffects : effects)
        {
            bool mult = e.modType == ModType.mult;
            // What a component gives (power made, RAM, storage, compute) grows with its copies.
            float amount = e.amount * mgr.GetMonolithicBonus(e.fromCompID, preview);

            switch (e.effectType)
            {
                case ComponentType.heat:
                    if (mult) { heatMult *= e.amount; }
                    else if (e.amount > 0) { heatGen += e.amount; }
                    else { heatCool += e.amount; }
                    break;
                case ComponentType.powerSource:
                    if (mult) { powerMult *= e.amount; }
                    else if (e.amount > 0) { powerGen += amount; }
                    else { powerUsed -= e.amount; }
                    break;
                case ComponentType.ram:
                    if (mult) { ramMult *= e.amount; } else { ram += amount; }
                    break;
                case ComponentType.storage:
                    if (mult) { storageMult *= e.amount; } else { storage += amount; }
                    break;
                case ComponentType.production:
                    if (mult) { computeMult *= e.amount; } else { compute += amount; }
                    break;
            }
        }

        float compPower = (float)mgr.componentPowerBonus;

        calcHeat = Mathf.Max(0f, heatGen * heatMult / mgr.globalHeatGenBonus + heatCool * mgr.globalHeatCoolBonus);
        calcPowerGen = powerGen * powerMult * mgr.globalPowerGenBonus * compPower;
        calcPowerUsed = powerUsed * powerMult / mgr.globalPowerUseBonus;
        calcRam = ram * ramMult * mgr.globalRamBonus * compPower;
        calcStorage = storage * storageMult * mgr.globalStorageBonus * compPower;
        calcCompute = compute * computeMult * (float)mgr.globalComputeBonus * compPower;
    }

    public void DisableGlow()
    {
        glow.gameObject.SetActive(false);
    }

    // Cells reached by the selected cell's component.
    public void EnableEffectedGlow()
    {
        glow.color = Color.cyan;
        glow.gameObject.SetActive(true);
    }

    public void EnableSelectedGlow()
    {
        glow.color = Color.yellow;
        glow.gameObject.SetActive(true);
    }

    public void EnableSwapGlow()
    {
        glow.color = Color.magenta;
        glow.gameObject.SetActive(true);
    }

    // Takes what the save holds for this cell.
    public void LoadComponent()
    {
        LoadedComponent loaded = GM.player.computing.GetLoadedComponent(x_coord, y_coord);

        if (loaded == null)
        {
            component = null;
        }
        else
        {
            component = new Component(loaded.id, 0);
        }
    }

    public void RemoveComponent()
    {
        component = null;
        SetState();
    }

    public void ResetEffects()
    {
        effects.Clear();
        calcHeat = 0;
        calcPowerGen = 0;
        calcPowerUsed = 0;
        calcRam = 0;
        calcStorage = 0;
        calcCompute = 0;
    }

    // The preview component stays: BuildPreviewMainframe sets it before the preview build.
    public void ResetPreview()
    {
        previewEffects.Clear();
    }

    // Locked above its unlock level; otherwise empty or showing its component.
    public void SetState()
    {
        ComputingMgr mgr = GM.computingMgr;

        if (unlockLevel > mgr.computingFeature.level)
        {
            background.sprite = mgr.locked;
            componentImage.gameObject.SetActive(false);
            return;
        }

        if (component == null)
        {
            background.sprite = mgr.mainframeEmpty;
            componentImage.gameObject.SetActive(false);
            return;
        }

        background.sprite = mgr.mainframeFull;
        componentImage.sprite = component.GetData().GetImage();
        componentImage.gameObject.SetActive(true);
    }
}
