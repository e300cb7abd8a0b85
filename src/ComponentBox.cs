using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// The fabricator tab's box for one component (the scene sets which): its icon, name, how many are
/// owned and its chip cost, or a lock until its unlock level.
/// </summary>
public class ComponentBox : MonoBehaviour
{
    public GameManager GM;
    public int componentID;
    public Image image;
    public TMP_Text nameText;
    public TMP_Text ownedText;
    public TMP_Text costText;

    public void InitializeBox()
    {
        ComponentData data = new ComponentData(componentID);

        if (data.unlockLevel > GM.computingMgr.computingFeature.level)
        {
            image.sprite = GM.computingMgr.locked;
            nameText.text = "Unlocks at level " + data.unlockLevel;
            ownedText.text = "";
            costText.text = "";
            return;
        }

        image.sprite = data.GetImage();
        nameText.text = data.name;
        UpdateCost();
    }

    // The cost after the component cost bonus, each chip as owned / needed.
    public void UpdateCost()
    {
        ComponentData data = new ComponentData(componentID);

        ownedText.text = "Owned: " + GM.player.computing.GetComponentMetrics(componentID)[0];

        string text = "";
        foreach (Resource r in data.cost)
        {
            double amount = Math.Ceiling(r.amount / GM.computingMgr.componentCostBonus);
            text += r.DisplayName() + ": " + DisplayConversions.Display_KMBT(GM.player.GetResource(r.type).amount) + " / " + DisplayConversions.Display_KMBT(amount) + "\n";
        }
        costText.text = text.TrimEnd('\n');
    }

    // Left click: the details panel, where the component can be fabricated.
    public void ShowDetails()
    {
        GM.computingMgr.ShowCompDetailsPanel(componentID, this);
    }

    // Right click: fabricate one straight away.
    public void QuickFabricate()
    {
        GM.computingMgr.selectedComponent = componentID;
        GM.computingMgr.FabricateComponent(true);
        UpdateCost();
    }
}
