using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class QuestUpgrade
{
    public int id;
    public int level;
    public double value;
}
