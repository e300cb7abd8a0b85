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
    public GameManager GM;
    // The buttons of the adventure settings that let adventures run on their own.
    public GameObject settingsButtons;

    public void CheckExploreBoost(int amount)
    {
        throw new NotImplementedException();
    }

    // The settings buttons show once the store's Adventure Autopilot (purchase 53) is bought.
    public void UpdateSettingsButtons()
    {
        settingsButtons.SetActive(GM.player.GetPurchase(53).purchased > 0);
    }
}
