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

    public static string FormatSkillAlignment(SkillAlignment alignment)
    {
        throw new NotImplementedException();
    }

    public static string FormatTime_D_H_M_S(float seconds, int parts)
    {
        throw new NotImplementedException();
    }

    public static Color GetComponentColor(ComponentType type)
    {
        throw new NotImplementedException();
    }

    public static string Percentage(double value, int decimals = 1)
    {
        throw new NotImplementedException();
    }

    public static string Xmult(double value, int decimals = 2)
    {
        throw new NotImplementedException();
    }
}
