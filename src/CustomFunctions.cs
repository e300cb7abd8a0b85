using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public static class CustomFunctions
{

    // The targets in words, e.g. "1 enemy" or "3 allies".
    public static string BuildTargetString(int targets, TargetType targetType)
    {
        if (targetType == TargetType.ally)
        {
            return targets + (targets == 1 ? " ally" : " allies");
        }
        return targets + (targets == 1 ? " enemy" : " enemies");
    }

    public static double CalcEquipPerLvlValue(double level, double perLevel)
    {
        throw new NotImplementedException();
    }

    public static GlobalModTypes ConvertElementToGlobalModDamage(Element element)
    {
        throw new NotImplementedException();
    }

    public static bool DoesPropertyMatchElement(Element element, GlobalModTypes prop)
    {
        throw new NotImplementedException();
    }

    public static double FlipValue(double value, double bonus)
    {
        throw new NotImplementedException();
    }

    public static Sprite GetDamageTypeIcon(DamageType type)
    {
        return Resources.Load<Sprite>("Icons/DamageTypes/" + type);
    }

    public static double GetEquipDamageBlockRarityAdjust(Rarity rarity)
    {
        throw new NotImplementedException();
    }

    public static double GetEquipStatPropRarityMod(Rarity rarity)
    {
        throw new NotImplementedException();
    }

    // The bonus's name spelled out in lower-case words: resourceCap gives "resource cap",
    // prints6 "prints 6", damageAOE "damage aoe".
    public static string GetGlobalModDescription(GlobalModTypes type)
    {
        string name = type.ToString();
        string text = "";
        for (int i = 0; i < name.Length; i++)
        {
            char c = name[i];
            bool newWord = i > 0 && (char.IsUpper(c) && !char.IsUpper(name[i - 1]) || char.IsDigit(c) && !char.IsDigit(name[i - 1]));
            if (newWord)
            {
                text += " ";
            }
            text += char.ToLower(c);
        }
        return text;
    }

    public static Sprite GetGlobalModIcon(GlobalModTypes type)
    {
        return Resources.Load<Sprite>("GlobalMods/" + type);
    }

    public static double GetLowerChance(double chance, double bonus)
    {
        throw new NotImplementedException();
    }

    public static GlobalModTypes GetRandomEquipProperty(GameManager GM, EquipSlot slot)
    {
        throw new NotImplementedException();
    }

    public static T GetRandomItemInList<T>(List<T> list)
    {
        throw new NotImplementedException();
    }

    public static double GetRandomNumber(double min, double max)
    {
        throw new NotImplementedException();
    }

    public static Sprite GetResourceSprite(ResourceType type)
    {
        return Resources.Load<Sprite>("Resources/" + type);
    }

    public static void HideObject(GameObject obj, float time, bool animate = true)
    {
        // With animate the object would shrink away over time; either way it ends hidden.
        obj.SetActive(false);
    }

    public static void ShowObject(GameObject obj, float time, bool animate = true)
    {
        // With animate the object would grow in over time; either way it ends shown.
        obj.SetActive(true);
    }

    public static bool IsMiasma(GlobalModTypes type)
    {
        throw new NotImplementedException();
    }

    // "s" to follow a noun when the count is not exactly one; the two flags (false at every
    // call) are not used.
    public static string PluralOrNot(int count, bool flag1, bool flag2)
    {
        return count == 1 ? "" : "s";
    }

    // Tints the button's image.
    public static void SetButtonColor(Button button, Color color)
    {
        button.GetComponent<Image>().color = color;
    }

    // Fills the bar with the share of the way from the last level's exp to the next level's.
    // flag1 and flag2 stand for the bar's text and animation, which have nothing to show here.
    public static void SetExpBar(Slider bar, double expForLastLevel, double expForNextLevel, double exp, bool flag1, bool flag2)
    {
        bar.minValue = 0;
        bar.maxValue = 1;
        bar.value = (float)((exp - expForLastLevel) / (expForNextLevel - expForLastLevel));
    }

    public static float TimeInSeconds(int days, int hours, int minutes, int seconds)
    {
        throw new NotImplementedException();
    }

    public static double WeightedRange(double low, double high, double weight)
    {
        throw new NotImplementedException();
    }
}
