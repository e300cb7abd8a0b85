using System;
using System.Collections.Generic;
using UnityEngine;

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
        // The value as the display type shows it: 1.25x as a multiplier, +5% as a percent of a
        // fraction (.05), +3 as a plus or prefix, plain number otherwise. The bonus does not
        // change the form.
        switch (displayMode)
        {
            case UpgradeDisplayType.xMultiplier:
                return Xmult(value);
            case UpgradeDisplayType.percent:
                return (value >= 0 ? "+" : "") + (value * 100).ToString("0.##") + "%";
            case UpgradeDisplayType.plus:
            case UpgradeDisplayType.prefix:
                return (value >= 0 ? "+" : "") + value.ToString("#,0.##");
            case UpgradeDisplayType.flatDecimal1:
                return value.ToString("#,0.0");
            case UpgradeDisplayType.flatDecimal2:
                return value.ToString("#,0.00");
            default:
                return value.ToString("#,0");
        }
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

    // The alignment's name, e.g. "Aligned".
    public static string FormatSkillAlignment(SkillAlignment alignment)
    {
        string name = alignment.ToString();
        return char.ToUpper(name[0]) + name.Substring(1);
    }

    /// <summary>
    /// Days, hours, minutes and seconds, starting from the largest unit that is not zero and
    /// showing at most `parts` units: 93784 s with 4 parts is "1d 2h 3m 4s", with 2 parts "1d 2h".
    /// </summary>
    public static string FormatTime_D_H_M_S(float seconds, int parts)
    {
        long total = (long)seconds;
        long[] values = { total / 86400, total / 3600 % 24, total / 60 % 60, total % 60 };
        string[] units = { "d", "h", "m", "s" };
        int first = 0;
        while (first < 3 && values[first] == 0)
            first++;
        List<string> shown = new List<string>();
        for (int i = first; i < 4 && shown.Count < parts; i++)
            shown.Add(values[i] + units[i]);
        return string.Join(" ", shown);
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

    // A multiplier with that many decimals: 1.5 is "1.50x".
    public static string Xmult(double value, int decimals = 2)
    {
        return value.ToString("n" + decimals) + "x";
    }
}
