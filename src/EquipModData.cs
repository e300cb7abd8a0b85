/*
 * Describes how a stat modifier rolls: a start floor and ceiling plus a per-level increment, all
 * of which can be raised by craft count and blacksmith level. GetPossibleValue gets the per-level
 * value from GetPerLevelValue and scales the bounds for crafts. It can return a raw bound at that
 * point; otherwise it shifts both bounds by level and hands the range to WeightedRange.
 */
using System;
using UnityEngine;

public class EquipModData
{
    public Stats stat;
    public ModType type;
    public double startFloor;
    public double startCeiling;
    public double perLevelInc;
    public float chance;

    public EquipModData(Stats stat, ModType type, double low, double high, double perLevel, float chance = 1f)
    {
        this.stat = stat;
        this.type = type;
        this.startFloor = low;
        this.startCeiling = high;
        this.perLevelInc = perLevel;
        this.chance = chance;
    }

    /// <summary>
    /// Craft count and statsBonus only count when timesCrafted is above 0. Otherwise the result is
    /// perLevelInc times the rarity modifier, so 0.5 at rarity modifier 2 gives 1.
    /// </summary>
    public double GetPerLevelValue(GameManager GM, Rarity rarity, double timesCrafted = 0, double statsBonus = 1, double overrideRarityMod = 0)
    {
        // A zero statsBonus is treated as neutral so it cannot zero the crafted result.
        if (statsBonus == 0)
        {
            statsBonus = 1;
        }

        double rarityMod;

        // Any positive override replaces the rarity lookup. Without one, damageMulti and
        // dmgAirMulti use the damage/block adjustment and every other stat uses the general rarity
        // modifier.
        if (overrideRarityMod > 0)
        {
            rarityMod = overrideRarityMod;
        }
        else
        {
            switch (stat)
            {
                case Stats.damageMulti:
                case Stats.dmgAirMulti:

                    rarityMod = CustomFunctions.GetEquipDamageBlockRarityAdjust(rarity);
                    break;
                default:
                    rarityMod = CustomFunctions.GetEquipStatPropRarityMod(rarity);
                    break;
            }
        }

        if (timesCrafted > 0)
        {
            return perLevelInc * rarityMod * statsBonus * Math.Pow(timesCrafted + (GM.blacksmithMgr.blacksmithFeature.level / 2), 0.075);
        }
        else
        {
            return perLevelInc * rarityMod; // allow internal multiplier on perLevelInc
        }
    }

    public double GetPossibleValue(GameManager GM, ItemData data, Rarity rarity, double level, double timesCrafted = 0, bool rerolled = false, double statsBonus = 1, double overrideRarityMod = 0, bool low = false, bool high = false)
    {
        double perLevelValue = GetPerLevelValue(GM, rarity, timesCrafted, statsBonus, overrideRarityMod);

        double starting = startFloor;
        double ceiling = startCeiling;

        // Crafts widen the range: the floor scales by the 0.05 power and the ceiling by the 0.1
        // power of craft count plus half the blacksmith level. Negative bounds are divided
        // instead, so they grow more negative.
        if (timesCrafted > 0)
        {
            if (startFloor >= 0)
            {
                starting *= Math.Pow(timesCrafted + (GM.blacksmithMgr.blacksmithFeature.level / 2), 0.05);
            }
            else
            {
                starting /= Math.Pow(timesCrafted + (GM.blacksmithMgr.blacksmithFeature.level / 2), 0.05); // if it's a negative stat bonus, it gets WORSE from crafts
            }

            if (startCeiling >= 0)
            {
                ceiling *= Math.Pow(timesCrafted + (GM.blacksmithMgr.blacksmithFeature.level / 2), 0.1);
            }
            else
            {
                ceiling /= Math.Pow(timesCrafted + (GM.blacksmithMgr.blacksmithFeature.level / 2), 0.1); // if it's a negative stat bonus, it gets WORSE from crafts
            }
        }

        // Low and high return before the reroll and level steps, so they give only the
        // craft-scaled start bounds.
        if (low)
        {
            return starting; // lowest possible value
        }

        if (high)
        {
            return ceiling; // highest possible value
        }

        // A reroll pulls the floor toward the ceiling: floor 2, ceiling 6 and rerollQualityBoost 2
        // give a gap of 2 and a floor of 4.
        if (rerolled)
        {
            double diff = ceiling - starting;
            if (diff > 0)
            {
                diff /= GM.blacksmithMgr.rerollQualityBoost;
            }

            starting = ceiling - diff;
        }

        // level starts at 0 for item level 1
        if (level < 0)
        {
            level = 0;
        }
        else if (level > (data.level * 2))
        {
            // Levels past twice the data level grow by the 0.825 power. Data level 10 and level 30
            // give an excess of 10, which becomes about 6.68, so level ends near 26.68.
            double highExp = level - (data.level * 2);
            highExp = Math.Pow(highExp, 0.825);
            level = (data.level * 2) + highExp;
        }

        // Both bounds move by the same amount, so level shifts the range without widening it.
        starting += (perLevelValue * level);
        ceiling += (perLevelValue * level);

        return CustomFunctions.WeightedRange(starting, ceiling, 1.125);
    }
}
