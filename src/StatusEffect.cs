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

    // The status and its duration; what the flag marks is left to the combat part.
    public StatusEffect(StatusEffects effect, float duration, bool flag)
    {
        statusEffect = effect;
        durationLeft = duration;
    }

    // The status's name as a player reads it, e.g. "Berzerk".
    public string GetToolTipDisplayText()
    {
        string name = statusEffect.ToString();
        return char.ToUpper(name[0]) + name.Substring(1);
    }
}
