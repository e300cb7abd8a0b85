using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Garden
{

    // No file here gives the garden's upgrades a bonus type or value, so no garden upgrade
    // raises a global bonus: the multiplier is 1 and the flat part 0.
    public double GetUpgradeBonusValue(GlobalModTypes type)
    {
        return 1;
    }

    public double GetUpgradeBonusFlatValue(GlobalModTypes type)
    {
        return 0;
    }

    public void UnlockNextPlot(GameManager GM)
    {
        throw new NotImplementedException();
    }

    public int UnlockNextUpgrade()
    {
        throw new NotImplementedException();
    }
}
