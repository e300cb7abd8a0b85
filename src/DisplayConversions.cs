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
        switch (type)
        {
            case ComponentType.powerSource:
                return "Power Source";
            case ComponentType.heat:
                return "Heat Sink";
            case ComponentType.production:
                return "Processor";
            case ComponentType.ram:
                return "RAM";
            case ComponentType.storage:
                return "Storage";
            case ComponentType.utility:
                return "Utility";
            default:
                return "None";
        }
    }

    // A mainframe value with its unit: heat and power to one decimal, the rest shortened.
    public static string FormatComputeValue(float value, ComponentType type)
    {
        switch (type)
        {
            case ComponentType.heat:
                return value.ToString("n1") + " Heat";
            case ComponentType.powerSource:
                return value.ToString("n1") + " Power";
            case ComponentType.ram:
                return Display_KMBT(value) + " RAM";
            case ComponentType.storage:
                return Display_KMBT(value) + " Storage";
            case ComponentType.production:
                return Display_KMBT(value) + " Compute / Sec";
            default:
                return Display_KMBT(value);
        }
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
        switch (type)
        {
            case ComponentType.powerSource:
                return Color.yellow;
            case ComponentType.heat:
                return Color.cyan;
            case ComponentType.production:
                return Color.green;
            case ComponentType.ram:
                return Color.magenta;
            case ComponentType.storage:
                return Color.blue;
            default:
                return Color.white;
        }
    }

    // A fraction as a percentage: 0.125 gives "12.5%".
    public static string Percentage(double value, int decimals = 1)
    {
        return (value * 100).ToString("n" + decimals) + "%";
    }

    public static string Xmult(double value, int decimals = 2)
    {
        throw new NotImplementedException();
    }
}
