using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class PlotProgress
{
    public bool unlocked;
    public int id;
}
