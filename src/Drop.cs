using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Drop
{
    public int itemID;
    public double dropChance;
    public int quantity;

    public Drop(int itemID, double dropChance, int quantity, bool flag = false)
    {
        throw new NotImplementedException();
    }
}
