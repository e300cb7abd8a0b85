using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Purchase
{
    public int id;
    public int purchased;

    public void BuyThis()
    {
        throw new NotImplementedException();
    }

    public void UndoBuy()
    {
        throw new NotImplementedException();
    }
}
