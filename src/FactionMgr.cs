using System.Collections.Generic;
using UnityEngine;

public class FactionMgr : MonoBehaviour
{
    public Faction currentFaction;
    public List<int> unlockedFactions = new();

    // The faction becomes one the player can choose.
    public void UnlockFaction(int factionID)
    {
        if (!unlockedFactions.Contains(factionID))
        {
            unlockedFactions.Add(factionID);
        }
    }
}
