using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Research
{
    public int level;
    public ResearchData data;

    public ResearchData GetData()
    {
        throw new NotImplementedException();
    }

    public double GetBonus(GameManager GM)
    {
        throw new NotImplementedException();
    }
}
