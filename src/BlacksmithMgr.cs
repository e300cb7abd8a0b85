using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BlacksmithMgr : MonoBehaviour
{
    public GameFeature blacksmithFeature;
    public Building blacksmithBuilding;
    public double rerollQualityBoost;
    public GameManager GM;

    /// <summary>
    /// Reads the blacksmith's feature and the reroll quality from the save. A reroll's floor moves
    /// toward its ceiling by 1 - 1 / rerollQualityBoost of the range; no file gives a base, so it is
    /// 1 (no move) and each whetstone (purchases 160 and 161) adds 0.5.
    /// </summary>
    public void SetUpOnStartup()
    {
        blacksmithFeature = GM.player.GetFeature(Feature.blacksmith);
        rerollQualityBoost = 1 + 0.5 * (GM.player.GetPurchase(160).purchased + GM.player.GetPurchase(161).purchased);
    }
}
