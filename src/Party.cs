using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Party
{
    public List<Hero> heroes = new();

    public double CalculatePartyEffect()
    {
        throw new NotImplementedException();
    }
}
