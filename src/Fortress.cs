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
