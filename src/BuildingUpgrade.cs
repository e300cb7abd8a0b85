using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BuildingUpgrade
{
    public int level;
    public double effectAmount;
}
