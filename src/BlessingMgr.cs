using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BlessingMgr : MonoBehaviour
{
    // How much of each blessing's amount counts: the scale for every bonus but blessing power
    // itself, and the scale for blessing power. 1 counts each amount as it is.
    public double blessingPowerBonus = 1;
    public double workerHeroTalentBonus = 1;

    public void SetUpOnStartUp()
    {
        throw new NotImplementedException();
    }
}
