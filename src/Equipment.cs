using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Equipment
{
    public double level;
    public Rarity rarity;

    public Equipment(int itemID, Rarity rarity)
    {
        throw new NotImplementedException();
    }

    public ItemData GetData()
    {
        throw new NotImplementedException();
    }
}
