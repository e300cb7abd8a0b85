using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Fortress
{

    public void CalculateMaxBuildingSpace(GameManager GM)
    {
        throw new NotImplementedException();
    }

    // The fortress's workers not yet assigned to a feature.
    public int GetAvailableWorkers(GameManager GM)
    {
        return workers - GM.player.features.Sum(f => f.assignedWorkers);
    }

    public int workers;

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
