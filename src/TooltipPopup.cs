using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class TooltipPopup : MonoBehaviour
{
    public Dictionary<string, string> tooltips = new();

    public void DisplayInfo(string key)
    {
        throw new NotImplementedException();
    }

    public void HideInfo()
    {
        throw new NotImplementedException();
    }
}
