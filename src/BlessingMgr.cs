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

    public void SetUpOnStartUp()
    {
        throw new NotImplementedException();
    }
}
