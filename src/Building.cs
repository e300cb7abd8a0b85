using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Building
{
    public int id;
    public int level;

    public BuildingUpgrade GetBuildingUpgrade(int upgradeID)
    {
        throw new NotImplementedException();
    }

    public double GetBuildingUpgradeEffectAmount(int upgradeID, bool flag = false)
    {
        throw new NotImplementedException();
    }
}
