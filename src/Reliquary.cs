using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Reliquary
{

    public double GetFeatureUpgradeValue(int id)
    {
        throw new NotImplementedException();
    }

    // The next relic, by id from 1.
    public Relic UnlockRelic(int arg)
    {
        Relic relic = new Relic { id = relics.Count + 1 };
        relics.Add(relic);
        return relic;
    }

    public List<Relic> relics = new();
}
