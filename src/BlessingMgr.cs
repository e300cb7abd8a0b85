using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BlessingMgr : MonoBehaviour
{
    public double blessingPowerBonus;
    public double workerHeroTalentBonus;
    public GameManager GM;

    /// <summary>
    /// The scales of the blessings' bonuses: blessingPowerBonus for every stat but blessing power,
    /// workerHeroTalentBonus for blessing power itself. No file names another source, so each is
    /// 1, and 0.1 more per Holy Water (190) or Blessed Blessings (191) bought.
    /// </summary>
    public void SetUpOnStartUp()
    {
        blessingPowerBonus = 1 + 0.1 * GM.player.GetPurchase(190).purchased;
        workerHeroTalentBonus = 1 + 0.1 * GM.player.GetPurchase(191).purchased;
    }
}
