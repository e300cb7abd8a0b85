using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ModEntry
{
    public ModType modType;
    public double value;

    public ModEntry(ModType modType, double value, Feature feature, string deets)
    {
        throw new NotImplementedException();
    }
}
