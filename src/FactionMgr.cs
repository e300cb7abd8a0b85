using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class FactionMgr : MonoBehaviour
{
    public Faction currentFaction;

    public void UnlockFaction(int factionID)
    {
        throw new NotImplementedException();
    }
}
