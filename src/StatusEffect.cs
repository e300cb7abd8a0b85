using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class StatusEffect
{
    public StatusEffects statusEffect;
    public float durationLeft;
    public bool positive;

    public StatusEffect(StatusEffects effect, float duration, bool flag)
    {
        throw new NotImplementedException();
    }

    public string GetToolTipDisplayText()
    {
        throw new NotImplementedException();
    }
}
