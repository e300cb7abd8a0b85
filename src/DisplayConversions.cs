using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public static class DisplayConversions
{

    public static string Display_KMBT(double value)
    {
        // Thousands, millions, billions and trillions shortened to K, M, B and T.
        string[] suffixes = { "", "K", "M", "B", "T" };
        int i = 0;
        while (Math.Abs(value) >= 1000 && i < suffixes.Length - 1)
        {
            value /= 1000;
            i++;
        }
        return value.ToString("#,0.##") + suffixes[i];
    }

    public static string FormatBonusForDisplay(GlobalModTypes bonus, double value, UpgradeDisplayType displayMode = UpgradeDisplayType.xMultiplier)
    {
        throw new NotImplementedException();
    }

    public static string FormatComponentName(ComponentType type)
    {
        throw new NotImplementedException();
    }

    public static string FormatComputeValue(float value, ComponentType type)
    {
        throw new NotImplementedException();
    }

    // The alignment's name, e.g. "Aligned".
    public static string FormatSkillAlignment(SkillAlignment alignment)
    {
        string name = alignment.ToString();
        return char.ToUpper(name[0]) + name.Substring(1);
    }

    public static string FormatTime_D_H_M_S(float seconds, int parts)
    {
        throw new NotImplementedException();
    }

    public static Color GetComponentColor(ComponentType type)
    {
        throw new NotImplementedException();
    }

    // A fraction as a percentage, e.g. 0.25 as "25%".
    public static string Percentage(double value, int decimals = 1)
    {
        return (value * 100).ToString("n" + decimals) + "%";
    }

    // A multiplier, e.g. 1.5 as "1.50x".
    public static string Xmult(double value, int decimals = 2)
    {
        return value.ToString("n" + decimals) + "x";
    }
}
