using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Garden
{
    // The garden starts with one plot.
    public int numPlots = 1;
    // The trolls discovered, numbered from 1. No file names the garden's trolls, so there are 5.
    public const int numTrolls = 5;
    public int trollsDiscovered;

    public double GetUpgradeBonusValue(GlobalModTypes type)
    {
        throw new NotImplementedException();
    }

    public double GetUpgradeBonusFlatValue(GlobalModTypes type)
    {
        throw new NotImplementedException();
    }

    public void UnlockNextPlot(GameManager GM)
    {
        numPlots++;
    }

    // Discovers the next troll and gives its number, or 0 when every troll is discovered.
    public int UnlockNextUpgrade()
    {
        if (trollsDiscovered >= numTrolls)
            return 0;
        trollsDiscovered++;
        return trollsDiscovered;
    }
}
