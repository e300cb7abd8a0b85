using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class DungeonDivers
{

    public double CalculateAddBonus(GlobalModTypes type)
    {
        throw new NotImplementedException();
    }

    public double CalculateMultBonus(GlobalModTypes type, GameManager GM)
    {
        throw new NotImplementedException();
    }
}
