using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ChipProduction
{
    public ResourceType type;
    public int completed;
}
