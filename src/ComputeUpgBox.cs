using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// The upgrades tab's box for one compute upgrade: what it is, its level and its cost, with the
/// button that buys the next level.
/// </summary>
public class ComputeUpgBox : MonoBehaviour
{
    public GameManager GM;
    public ComputeUpgrade upgrade;
    public Image image;
    public TMP_Text nameText;
    public TMP_Text descText;
    public TMP_Text levelText;
    public TMP_Text costText;
    public Button buyButton;

    public void LoadUpgrade(ComputeUpgrade upgrade)
    {
        this.upgrade = upgrade;
        gameObject.SetActive(true);

        ComputeUpgradeData data = upgrade.GetData();
        image.sprite = data.image;
        nameText.text = data.name;
        descText.text = data.desc;
        levelText.text = "Level " + upgrade.level + " / " + data.maxLevel;

        if (data.unlockLevel > GM.computingMgr.computingFeature.level)
        {
            costText.text = "Unlocks at level " + data.unlockLevel;
            buyButton.interactable = false;
            return;
        }

        if (upgrade.level >= data.maxLevel)
        {
            costText.text = "Maxed";
            buyButton.interactable = false;
            return;
        }

        costText.text = DisplayConversions.Display_KMBT(GetCost()) + " " + GetCostName();
        buyButton.interactable = true;
    }

    // The next level's cost: GetUpgCost times the upgrade cost bonus, rounded up.
    public double GetCost()
    {
        return Math.Ceiling(upgrade.GetUpgCost() * GM.computingMgr.upgCostBonus);
    }

    string GetCostName()
    {
        ComputeUpgradeData data = upgrade.GetData();

        if (data.resCost == null)
        {
            return data.compCost.GetData().name;
        }
        return data.resCost.DisplayName();
    }

    /// <summary>
    /// The buy button: pays the cost, a resource or components that are not installed, and levels
    /// the upgrade. A locked or maxed upgrade, or one the player cannot pay for, is not bought.
    /// </summary>
    public void BuyUpgrade()
    {
        ComputeUpgradeData data = upgrade.GetData();

        if (data.unlockLevel > GM.computingMgr.computingFeature.level || upgrade.level >= data.maxLevel)
        {
            return;
        }

        double cost = GetCost();

        if (data.resCost == null)
        {
            List<int> metrics = GM.player.computing.GetComponentMetrics(data.compCost.id);
            if (metrics[0] - metrics[1] < cost)
            {
                GM.PopUpMessage("You do not have enough spare " + data.compCost.GetData().name + "!");
                return;
            }
            GM.player.computing.GainComponent(data.compCost.id, -(int)cost);
        }
        else
        {
            if (!GM.player.CanAffordResource(new Resource(data.resCost.type, cost)))
            {
                GM.PopUpMessage("You cannot afford that upgrade!");
                return;
            }
            GM.player.SpendResource(data.resCost.type, cost);
        }

        upgrade.LevelUp(GM);

        LoadUpgrade(upgrade);
    }
}
