/*
 * Plain data record for a relic, holding its display info, charge and activation settings, and the
 * bonus, production and drawback lists, with no behaviour of its own.
 */
using System.Collections.Generic;
using UnityEngine;

public class RelicData
{
    public int id;
    public string name;
    public string desc;
    public Sprite icon;

    // Effect & Bonus
    public Feature feature;
    public IncreaseType productionIncreaseMethod;
    public IncreaseType bonusIncreaseMethod;

    // Requirement to activate
    public float activationTimeReqd;
    public RelicChargeMode chargeMode;
    public float chargeForFirstLevel;
    public IncreaseType chargeIncreaseMethod;
    public float chargeIncreaseAmount;

    // Bonus for Heroes
    public List<GlobalModTypes> bonusType = new();
    public List<double> baseBonus = new();

    // Resource production
    public List<ResourceType> productionRes = new();
    public List<int> productionItemID = new();
    public List<double> baseProduction = new();
    public List<double> productionPerLevel = new();
    /// <summary>
    /// Stays xMultiplier unless assigned.
    /// </summary>
    public UpgradeDisplayType upgDisplayType = UpgradeDisplayType.xMultiplier;
    public List<double> bonusPerLevel = new();

    public List<GlobalModTypes> heroDrawback = new();
    public List<double> baseDrawback = new();

    /// <summary>
    /// Defaults to 50 unless assigned.
    /// </summary>
    public int maxLevel = 50;
}
