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

    // The building of that id, or null where the fortress has none.
    public Building GetBuilding(int buildingID)
    {
        return buildings.Find(b => b.id == buildingID);
    }

    public double GetFeatureUpgradeValue(int id)
    {
        throw new NotImplementedException();
    }

    // The foreman of that id, made (not yet hired) on first use.
    public Foreman GetForeman(int foremanID)
    {
        Foreman foreman = foremen.Find(f => f.id == foremanID);
        if (foreman == null)
        {
            foreman = new Foreman { id = foremanID };
            foremen.Add(foreman);
        }
        return foreman;
    }

    // The buildings the maps' clears unlock, all locked (level -1) in a new game.
    public List<Building> buildings = new()
    {
        new Building { id = 51, level = -1 },
        new Building { id = 60, level = -1 },
        new Building { id = 65, level = -1 },
        new Building { id = 71, level = -1 },
    };
    public List<Foreman> foremen = new();
}
