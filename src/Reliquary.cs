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

    public Relic UnlockRelic(int arg)
    {
        throw new NotImplementedException();
    }
}
