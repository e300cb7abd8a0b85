using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class FeatureAlertBox : MonoBehaviour
{

    public void LoadFeature(GameFeature feature)
    {
        throw new NotImplementedException();
    }

    public void UpdateAlerts()
    {
        throw new NotImplementedException();
    }

    public void UpdateXpBar()
    {
        throw new NotImplementedException();
    }
}
