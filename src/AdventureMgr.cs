using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class AdventureMgr : MonoBehaviour
{
    public AdventureEvent activeEvent;
    public Party adventureParty;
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
