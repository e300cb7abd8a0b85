using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Relic
{
    public int id;

    public RelicData GetData()
    {
        throw new NotImplementedException();
    }

    public double GetBonus(GlobalModTypes type, GameManager GM)
    {
        throw new NotImplementedException();
    }
}
