using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Alchemist
{
    public bool confirmBankerActions;
    public List<Resource> mulletsConvertedFrom = new();
    public List<Resource> mulletsConvertedTo = new();
    public List<AlchemyVat> alchemyVats = new();

    public void UnlockNextVat(GameManager GM)
    {
        alchemyVats.Add(new AlchemyVat());
    }
}
