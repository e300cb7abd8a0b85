using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Foundry
{
    public List<ChipProduction> chipProduction = new();

    public int ApplyProgress(GameManager GM, float duration)
    {
        throw new NotImplementedException();
    }
}
