using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class FactionData
{
    public string factionName;

    public double GetModifierValue(Faction faction, GlobalModTypes modifier, GameManager GM)
    {
        throw new NotImplementedException();
    }
}
