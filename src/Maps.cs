using System;
using System.Collections.Generic;
using System.Linq;
using CustomMethodExtensions;

/// <summary>
/// The player's maps. A new game holds every overworld and secret map that MapDB has, each list in
/// level order (index 0 is level 1), all locked but overworld 1; a map of another type is made
/// (not yet played) the first time it is asked for.
/// </summary>
[Serializable]
public class Maps
{
    public List<Overworld> overworldMaps = new();
    public List<SecretMap> secretMaps = new();
    public List<Map> maps = new();

    public Maps()
    {
        for (int level = 1; level <= 13; level++)
        {
            overworldMaps.Add(new Overworld(level));
            secretMaps.Add(new SecretMap(level));
        }
        // Each map holds its current wave's events and boss or miniboss from the start.
        foreach (Map map in overworldMaps.Concat<Map>(secretMaps))
        {
            map.SetCurrentWaveEvents(null);
            map.SetNextWaveBossOrMiniboss();
        }
    }

    // The map of that type and level; null for an overworld or secret level MapDB lacks.
    public Map GetMap(MapType type, int level)
    {
        switch (type)
        {
            case MapType.overworld:
                return overworldMaps.Find(m => m.mapLevel == level);
            case MapType.secret:
                return secretMaps.Find(m => m.mapLevel == level);
        }
        return maps.GetOrAdd(m => m.mapType == type && m.mapLevel == level, () => new Map { mapType = type, mapLevel = level, metrics = new Metrics() });
    }
}
