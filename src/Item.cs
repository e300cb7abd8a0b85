using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Item
{
    public int id;

    public Item(int id, int amount)
    {
        throw new NotImplementedException();
    }
}
