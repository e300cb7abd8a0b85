using System.Collections.Generic;
using UnityEngine;
using CustomMethodExtensions;

public class Reliquary
{
    public List<FeatureUpgrade> featureUpgrades = new();
    public List<Relic> relics = new();
    // The relics, numbered from 1. No file names the relics, so there are 10.
    public const int numRelics = 10;

    public double GetFeatureUpgradeValue(int id)
    {
        return GetFeatureUpgrade(id).value;
    }

    // The relics feature's upgrade node, made (at level 0) the first time it is asked for.
    public FeatureUpgrade GetFeatureUpgrade(int id)
    {
        return featureUpgrades.GetOrAdd(f => f.id == id, () => new FeatureUpgrade(Feature.relics, id));
    }

    // The next relic, by id from 1, or null once every relic is unlocked. No relic table ships
    // here: its data holds its id and icon.
    public Relic UnlockRelic(int arg)
    {
        if (relics.Count >= numRelics)
        {
            return null;
        }
        int id = relics.Count + 1;
        Relic relic = new Relic { id = id, data = new RelicData { id = id, icon = Resources.Load<Sprite>("Icons/Relics/" + id) } };
        relics.Add(relic);
        return relic;
    }
}
