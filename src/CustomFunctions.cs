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

    // The damage bonus of an element. No bonus among GlobalModTypes is an element's own damage
    // bonus, so every element gives none, which every bonus lookup holds at 1.
    public static GlobalModTypes ConvertElementToGlobalModDamage(Element element)
    {
        return GlobalModTypes.none;
    }

    public static bool DoesPropertyMatchElement(Element element, GlobalModTypes prop)
    {
        throw new NotImplementedException();
    }

    // Scales a reduction (a value of 1 or less) by the bonus: the value is flipped into the boost
    // it undoes, the boost's excess over 1 is scaled, and it is flipped back. 0.8 with a bonus of
    // 2 becomes 1 / (1 + 0.25 * 2), about 0.67; the result never reaches 0.
    public static double FlipValue(double value, double bonus)
    {
        return 1 / ((1 / value - 1) * bonus + 1);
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

    // Scales a chance by the bonus with diminishing returns, lower than chance times bonus and
    // never above 1: 1 - (1 - chance) ^ bonus. 0.3 with a bonus of 2 becomes 0.51.
    public static double GetLowerChance(double chance, double bonus)
    {
        return 1 - Math.Pow(1 - chance, bonus);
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

    // Miasma buffs are the spawn bonuses: their amount is a chance that a status spawns.
    public static bool IsMiasma(GlobalModTypes type)
    {
        switch (type)
        {
            case GlobalModTypes.spawnPoison:
            case GlobalModTypes.spawnBurn:
            case GlobalModTypes.spawnSlow:
            case GlobalModTypes.spawnDazed:
            case GlobalModTypes.spawnFear:
            case GlobalModTypes.spawnFrozen:
            case GlobalModTypes.spawnJinxed:
            case GlobalModTypes.spawnSeal:
            case GlobalModTypes.spawnInept:
            case GlobalModTypes.spawnSleep:
                return true;
        }
        return false;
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
        throw new NotImplementedException();
    }

    public static double WeightedRange(double low, double high, double weight)
    {
        throw new NotImplementedException();
    }
}
