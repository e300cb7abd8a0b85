using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ComponentEffect
{
    public ComponentType effectType;
    public float amount;
    public int applicationPattern;
    public int fromCompID;
    public ModType modType;

    public ComponentEffect(ComponentType effectType, float amount, int applicationPattern, int fromCompID, ModType modType = ModType.flat)
    {
        throw new NotImplementedException();
    }
}
