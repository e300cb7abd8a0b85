using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Stat
{
    public double calculatedValue;
    public Stats type;
}
