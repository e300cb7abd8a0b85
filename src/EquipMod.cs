/*
 * Holds one rolled stat modifier on equipment and raises it through blacksmith enhancement. Its
 * bounds come from the EquipModData that matches its stat and type, scaled by the rarity modifier.
 * If no matching entry exists, both bounds are 0.
 */
using System;

[Serializable]
public class EquipMod
{
    public Stats stat;
    public ModType type;
    public double amount;

    public EquipMod()
    {

    }

    public double GetMaxPossibleValue(Rarity rarity, ItemData data)
    {
        EquipModData found = data.GetEquipModData(stat, type);

        if (found == null)
        {
            return 0;
        }

        return CustomFunctions.GetEquipStatPropRarityMod(rarity) * found.startCeiling;
    }

    public double GetMinPossibleValue(Rarity rarity, ItemData data)
    {
        EquipModData found = data.GetEquipModData(stat, type);

        if (found == null)
        {
            return 0;
        }

        return CustomFunctions.GetEquipStatPropRarityMod(rarity) * found.startFloor;
    }

    public double BlacksmithEnhanceThis(ItemData data, Rarity rarity, double enhanceBoost)
    {
        double max = this.GetMaxPossibleValue(rarity, data);

        // value range / 7 * enhanceBoost
        double boost = ((max - this.GetMinPossibleValue(rarity, data)) / 7) * enhanceBoost * CustomFunctions.GetRandomNumber(.95, 1.05);

        // Once the new amount would come within .05 of max, it snaps to max. For example, max 10,
        // min 3, enhanceBoost 1 and a random factor of 1 give a boost of 1, so amount 9.2 becomes
        // 10 and 0.8 is returned.
        if ((boost + this.amount) > (max - .05))
        {
            // close enough to max: snap to max
            double diff = max - this.amount;
            this.amount = max;

            return diff;
        }
        else
        {
            this.amount += boost;
            return boost;
        }
    }
}
