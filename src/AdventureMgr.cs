using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class AdventureMgr : MonoBehaviour
{
    // The event the party is in now (its battle); null between events.
    public AdventureEvent activeEvent;
    public Party adventureParty = new();
    public double secretEnemyStatBonus;

    public void CheckExploreBoost(int amount)
    {
        throw new NotImplementedException();
    }

    public void UpdateSettingsButtons()
    {
        throw new NotImplementedException();
    }
}
