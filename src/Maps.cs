using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Maps
{
    public List<Map> maps = new();

    // The map of that type and level, made (not yet played) the first time it is asked for.
    public Map GetMap(MapType type, int level)
    {
        Map found = maps.Find(m => m.mapType == type && m.mapLevel == level);
        if (found == null)
        {
            found = new Map { mapType = type, mapLevel = level };
            maps.Add(found);
        }
        return found;
    }
}
