using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Fortress
{
    // No file gives the fortress's own space, so it is 100, raised by the flat buildingSpace bonus.
    public const double baseBuildingSpace = 100;
    public double maxBuildingSpace = baseBuildingSpace;

    public void CalculateMaxBuildingSpace(GameManager GM)
    {
        maxBuildingSpace = baseBuildingSpace + GM.GetGlobalModValue(GlobalModTypes.buildingSpace, true, ModType.flat);
    }

    public int GetAvailableWorkers(GameManager GM)
    {
        throw new NotImplementedException();
    }

    public Building GetBuilding(int buildingID)
    {
        throw new NotImplementedException();
    }

    public double GetFeatureUpgradeValue(int id)
    {
        throw new NotImplementedException();
    }

    public Foreman GetForeman(int foremanID)
    {
        throw new NotImplementedException();
    }
}
