using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public static class PurchaseDB
{
    public static List<int> purchaseConsumableIdList = new();
    public static List<int> purchaseAutomationIdList = new();
    public static List<int> purchaseUnlocksIdList = new();

    public static PurchaseData GetPurchaseData(int id)
    {
        throw new NotImplementedException();
    }
}
