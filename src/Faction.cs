using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Faction
{
    public int id;
    public int level;

    public FactionData GetData()
    {
        return new FactionData(id);
    }
}
