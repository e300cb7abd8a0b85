using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Fortress
{
    public List<Foreman> foremen = new();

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

    // The foreman of that id, made (still locked) on first use.
    public Foreman GetForeman(int foremanID)
    {
        Foreman found = foremen.Find(f => f.id == foremanID);
        if (found == null)
        {
            found = new Foreman { id = foremanID };
            foremen.Add(found);
        }
        return found;
    }
}
