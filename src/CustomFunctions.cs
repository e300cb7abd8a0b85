using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public static class CustomFunctions
{

    public static string BuildTargetString(int targets, TargetType targetType)
    {
        throw new NotImplementedException();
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
        throw new NotImplementedException();
    }

    public static double GetEquipDamageBlockRarityAdjust(Rarity rarity)
    {
        throw new NotImplementedException();
    }

    public static double GetEquipStatPropRarityMod(Rarity rarity)
    {
        throw new NotImplementedException();
    }

    public static string GetGlobalModDescription(GlobalModTypes type)
    {
        throw new NotImplementedException();
    }

    public static Sprite GetGlobalModIcon(GlobalModTypes type)
    {
        throw new NotImplementedException();
    }

    public static double GetLowerChance(double chance, double bonus)
    {
        throw new NotImplementedException();
    }

    public static GlobalModTypes GetRandomEquipProperty(GameManager GM, EquipSlot slot)
    {
        throw new NotImplementedException();
    }

    // Any element, each as likely as the others.
    public static T GetRandomItemInList<T>(List<T> list)
    {
        return list[UnityEngine.Random.Range(0, list.Count)];
    }

    // A number from min to max.
    public static double GetRandomNumber(double min, double max)
    {
        return min + (max - min) * UnityEngine.Random.value;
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

    public static string PluralOrNot(int count, bool flag1, bool flag2)
    {
        throw new NotImplementedException();
    }

    public static void SetButtonColor(Button button, Color color)
    {
        throw new NotImplementedException();
    }

    public static void SetExpBar(Slider bar, double expForLastLevel, double expForNextLevel, double exp, bool flag1, bool flag2)
    {
        throw new NotImplementedException();
    }

    public static float TimeInSeconds(int days, int hours, int minutes, int seconds)
    {
        return days * 86400 + hours * 3600 + minutes * 60 + seconds;
    }

    public static double WeightedRange(double low, double high, double weight)
    {
        throw new NotImplementedException();
    }
}
