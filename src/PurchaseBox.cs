using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class PurchaseBox : MonoBehaviour
{

    public void HideBox()
    {
        throw new NotImplementedException();
    }

    public void LoadItemPurchase(ItemData data, double dragonMulletsOwned)
    {
        throw new NotImplementedException();
    }

    public void LoadPurchase(PurchaseData data, Purchase purchase, double dragonMulletsOwned)
    {
        throw new NotImplementedException();
    }
}
