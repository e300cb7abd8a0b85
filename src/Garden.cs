using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Garden
{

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
        throw new NotImplementedException();
    }

    public int UnlockNextUpgrade()
    {
        throw new NotImplementedException();
    }
}
