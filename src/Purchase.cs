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
        purchased += 1;
    }

    public void UndoBuy()
    {
        throw new NotImplementedException();
    }
}
