using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class PurchaseData
{
    public int id;

    public double GetCost(int timesPurchased)
    {
        throw new NotImplementedException();
    }

    public string GetFormattedDesc(Purchase purchase)
    {
        throw new NotImplementedException();
    }
}
