using System;
using System.Collections.Generic;

/// <summary>
/// The player's maps, one list a map type, each in level order (index 0 is level 1). A new game
/// holds every overworld and secret map that MapDB has, and the infinity portals, all locked but
/// overworld 1.
/// </summary>
[Serializable]
public class Maps
{
    public List<Overworld> overworldMaps = new();
    public List<SecretMap> secretMaps = new();
    public List<Map> infinityMaps = new();

    public Maps()
    {
        for (int level = 1; level <= 13; level++)
        {
            overworldMaps.Add(new Overworld(level));
            secretMaps.Add(new SecretMap(level));
        }
        // MapDB has infinity portals for levels 1 to 6.
        for (int level = 1; level <= 6; level++)
        {
            infinityMaps.Add(new Map { mapLevel = level, mapType = MapType.infinity, metrics = new Metrics() });
        }
    }

    // The map of that type and level, or null where the player has none.
    public Map GetMap(MapType type, int level)
    {
        switch (type)
        {
            case MapType.overworld:
                return overworldMaps.Find(m => m.mapLevel == level);
            case MapType.secret:
                return secretMaps.Find(m => m.mapLevel == level);
            case MapType.infinity:
                return infinityMaps.Find(m => m.mapLevel == level);
            default:
                return null;
        }
    }
}
