using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BlacksmithMgr : MonoBehaviour
{
    public GameFeature blacksmithFeature;
    public Building blacksmithBuilding;
    public double rerollQualityBoost;

    public void SetUpOnStartup()
    {
        throw new NotImplementedException();
    }
}
