/*
 * Holds one compute upgrade as a serializable id and level, with its definition loaded lazily from
 * the id. Cost, flat value and log-scaled bonus are all derived from that definition and the
 * current level. LevelUp raises the level up to the definition's cap and then fires a game-manager
 * side effect chosen by id. Every method that reads the definition calls GetData first, because
 * the cached field is not serialized and starts out null.
 */
using System;
using UnityEngine;

[Serializable]
public class ComputeUpgrade
{
    public int id;
    public int level;

    /// <summary>
    /// Excluded from serialization, so only id and level persist; GetData rebuilds it on first use.
    /// </summary>
    [NonSerialized]
    ComputeUpgradeData data;

    public ComputeUpgrade()
    {

    }

    public ComputeUpgrade(int id)
    {
        this.id = id;
    }

    public double GetUpgCost()
    {
        GetData();
        double cost;
        // The base cost is resCost's amount when resCost is set, otherwise compCost's GetAmount.
        if (data.resCost == null)
            cost = data.compCost.GetAmount();
        else
            cost = data.resCost.amount;
        switch(data.costIncreaseType)
        {
            case IncreaseType.additive:
                // Adds a flat step per level: base 100, step 10, level 3 gives 130.
                cost += level * data.perLevelCostInc;
                break;
            case IncreaseType.multiplicative:
                // Compounds per level: base 100, factor 2, level 3 gives 100 × 2³ = 800.
                cost *= Math.Pow(data.perLevelCostInc, level);
                break;
            case IncreaseType.exponential:
                // Raises the running cost to the power perLevelCostInc once per level: base 10,
                // exponent 2, level 2 gives 10² = 100, then 100² = 10000.
                for (int i = 0; i < level; i++)
                {
                    cost = Math.Pow(cost, data.perLevelCostInc);
                }
                break;
            // Any other increase type leaves the base cost unchanged.
            default:
                break;
        }
        return cost;
    }

    public ComputeUpgradeData GetData()
    {
        if(data == null)
            data = new ComputeUpgradeData(id);
        return data;
    }

    public float GetValue()
    {
        GetData();
        // Grows linearly: start 5, step 2, level 3 gives 11.
        return data.startingValue + data.perLevelValue * level;
    }

    public float GetLogBonus(float value)
    {
        // Zero or negative input returns 1 before taking the logarithm, which is undefined there;
        // this is 1, not startingValue.
        if (value <= 0) return 1;

        float logVal = MathF.Log(value, GetData().logBase);
        // Values below the base are clamped to a log of 1. For example, with base 10 and value
        // 1000 the log is 3, so the result is startingValue + 3 × perLevelValue × level.
        if (logVal < 1)
            logVal = 1;

        return data.startingValue + logVal * data.perLevelValue * level;
    }

    //Do an action whenever the player levels up a certain upgrade
    public void LevelUp(GameManager GM)
    {
        // At or above maxLevel the method returns without raising the level or running any side
        // effect.
        if (level >= GetData().maxLevel)
            return;

        // The level is raised before the switch so the nested switches see the new level; the
        // first level-up of id 6 unlocks recipe 8300.
        level++;

        switch(id)
        {
            case 1: //Generate Hero
                GM.heroMgr.CalculateMaxHeroes();
                break;
            case 6: //Forge Compute Tree
                switch(level)
                {
                    case 1:
                        GM.player.blacksmith.UnlockCraftRecipe(8300, GM, false);
                        break;
                    case 2:
                        GM.player.blacksmith.UnlockCraftRecipe(8301, GM, false);
                        break;
                    case 3:
                        GM.player.blacksmith.UnlockCraftRecipe(8302, GM, false);
                        break;
                }
                break;
            case 7: //Generate Artifact
                Artifact newArt = GM.player.artifactory.UnlockNextArtifact(0);
                if (newArt != null)
                    GM.PopUpBox("Artifact Generated!", "You used compute to generate a new artifact from nothing!  Go check it out in the artifactory!", 3, Feature.computing, "", newArt.GetData().icon);//If a new artifact was generated
                break;
            case 8://Unlock craft boss sample
                GM.player.expeditions.ConfirmExpeditionValues(GM);
                break;
            case 10://Do research tree things
                switch(level)
                {
                    case 1://Adjective Chart
                        GM.player.researchLab.UnlockResearch(69, GM, false);
                        break;
                    case 2://Unlock Killer Comment
                        GM.player.researchLab.UnlockResearch(70, GM, false);
                        break;
                    case 3://Unlock Troll Comment
                        GM.player.researchLab.UnlockResearch(71, GM, false);
                        break;
                    case 4://Experimental Fuel
                        GM.player.researchLab.UnlockResearch(72, GM, false);
                        break;
                    case 5://Gymnav matrix
                        GM.player.researchLab.UnlockResearch(73, GM, false);
                        break;
                }
                break;
            case 15://Generate Relic
                Relic newRelic = GM.player.reliquary.UnlockRelic(0);
                if (newRelic != null)
                    GM.PopUpBox("Relic Generated!", "You used compute to generate a new relic from nothing!  Go check it out in the reliquary!", 3, Feature.computing, "", newRelic.GetData().icon);
                break;
            case 17:
                GM.player.dojo.UnlockNextTrainingItem(GM, false);
                break;
            case 100://Taint Generator
            case 110://Virus Scanner
                GM.computingMgr.UpdateBonuses(false);
                break;
            case 150://Monolithic Mainframing
            case 1000://Click Damage
            case 10000://Compute Clicking
            case 4950://Trail Compute/Echo Chamber
            case 4951://Trail Compute Immigrants
            case 4952://Research Losses
            case 4953://Research Spams/Change History
            case 4954://Research Vandalism
            case 4955://Research Fake Echo
            case 4956://Research More Trails
            case 4957://Hype Echo
                // These ids refresh bonuses and also rebuild the mainframe values, in that order.
                GM.computingMgr.UpdateBonuses(false);
                GM.computingMgr.BuildMainframeValues(false);
                break;
            case 231://Reveal page of library everytime this is levelled
                GM.player.library.UnlockNextBook(GM, 0, false);
                break;
            case 20000:
                GM.factionMgr.UnlockFaction(25);
                break;
            // Other ids only raise the level here.
            default:
                break;
        }
    }
}
