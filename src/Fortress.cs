using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Fortress
{
    public List<Building> buildings = new();

    public void CalculateMaxBuildingSpace(GameManager GM)
    {
        throw new NotImplementedException();
    }

    public int GetAvailableWorkers(GameManager GM)
    {
        throw new NotImplementedException();
    }

    // The building of that id, or null while it has not been built.
    public Building GetBuilding(int buildingID)
    {
        return buildings.Find(b => b.id == buildingID);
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
