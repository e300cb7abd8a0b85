using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class PrestigeUpgrade
{

    public double GetValue(int arg)
    {
        throw new NotImplementedException();
    }
}
