using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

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
        // Linear in the equipment's level: level 10 at .002 per level adds .02.
        return level * perLevel;
    }

    // The damage bonus of an element. No bonus among GlobalModTypes is an element's own damage
    // bonus, so every element gives none, which every bonus lookup holds at 1.
    public static GlobalModTypes ConvertElementToGlobalModDamage(Element element)
    {
        return GlobalModTypes.none;
    }

    public static bool DoesPropertyMatchElement(Element element, GlobalModTypes prop)
    {
        // A bonus belongs to an element when its name ends with the element's name (a resistFire
        // bonus for fire); no element matches Element.none.
        if (element == Element.none)
        {
            return false;
        }
        return prop.ToString().EndsWith(element.ToString(), StringComparison.OrdinalIgnoreCase);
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
        return Resources.Load<Sprite>("Icons/DamageTypes/" + type);
    }

    public static double GetEquipDamageBlockRarityAdjust(Rarity rarity)
    {
        // Damage multipliers grow more gently with rarity: 1 for common, +.25 per step, 2 for
        // legendary.
        return 1 + .25 * (int)rarity;
    }

    public static double GetEquipStatPropRarityMod(Rarity rarity)
    {
        // 1 for common, +1 per step of rarity, 5 for legendary.
        return (int)rarity + 1;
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

    // Scales a chance by the bonus with diminishing returns, lower than chance times bonus and
    // never above 1: 1 - (1 - chance) ^ bonus. 0.3 with a bonus of 2 becomes 0.51.
    public static double GetLowerChance(double chance, double bonus)
    {
        return 1 - Math.Pow(1 - chance, bonus);
    }

    public static GlobalModTypes GetRandomEquipProperty(GameManager GM, EquipSlot slot)
    {
        // One bonus at random, with equal odds, from those that suit the slot: weapons the
        // offensive ones, body armor the defensive ones, the other armor the evasion, resistance
        // and speed ones, accessories the stats, experience and activity ones. Each has a value
        // range in SpecialProperty.GetPropertyValueRange.
        GlobalModTypes[] choices;
        switch (slot)
        {
            case EquipSlot.weapon:
                choices = new[] { GlobalModTypes.damageRegular, GlobalModTypes.damageSkill, GlobalModTypes.damageCrit, GlobalModTypes.damageSplash, GlobalModTypes.damageAOE, GlobalModTypes.damageBoss, GlobalModTypes.damagePhysical, GlobalModTypes.damageMagical, GlobalModTypes.damagePsionic, GlobalModTypes.damageAll, GlobalModTypes.chanceCrit, GlobalModTypes.chanceSplash, GlobalModTypes.chanceCanx, GlobalModTypes.chanceFullPierce, GlobalModTypes.piercePercent, GlobalModTypes.inflictStatusChance, GlobalModTypes.inflictBerzerk, GlobalModTypes.inflictBleed, GlobalModTypes.inflictBlind, GlobalModTypes.inflictBurn, GlobalModTypes.inflictJinxed, GlobalModTypes.inflictPoison, GlobalModTypes.inflictSeal, GlobalModTypes.inflictSleep, GlobalModTypes.inflictSlow, GlobalModTypes.inflictStoned, GlobalModTypes.inflictConfused, GlobalModTypes.inflictDazed, GlobalModTypes.inflictFear, GlobalModTypes.inflictFrozen, GlobalModTypes.inflictStupidified, GlobalModTypes.combatMullets, GlobalModTypes.combatOoze, GlobalModTypes.combatRewards };
                break;
            case EquipSlot.body:
                choices = new[] { GlobalModTypes.toughness, GlobalModTypes.maxHP, GlobalModTypes.defendRegular, GlobalModTypes.defendSkill, GlobalModTypes.defendCrit, GlobalModTypes.defendSplash, GlobalModTypes.defendAOE, GlobalModTypes.defendBoss, GlobalModTypes.defendPhysical, GlobalModTypes.defendMagical, GlobalModTypes.defendPsionic, GlobalModTypes.defendAll, GlobalModTypes.resistAllStatus, GlobalModTypes.speedHealing, GlobalModTypes.speedRez, GlobalModTypes.rezDecrementSpeed, GlobalModTypes.rezCountChanceIgnore, GlobalModTypes.rezWithBuffChance, GlobalModTypes.rezHalfTimerChance };
                break;
            case EquipSlot.head:
            case EquipSlot.hands:
            case EquipSlot.feet:
                choices = new[] { GlobalModTypes.intelligence, GlobalModTypes.spirit, GlobalModTypes.strength, GlobalModTypes.agility, GlobalModTypes.chanceDodge, GlobalModTypes.chanceDeflect, GlobalModTypes.chanceCritRedux, GlobalModTypes.chanceDodgeRedux, GlobalModTypes.chanceDeflectRedux, GlobalModTypes.chanceCanxRedux, GlobalModTypes.resistPoison, GlobalModTypes.resistBleed, GlobalModTypes.resistBlind, GlobalModTypes.resistSleep, GlobalModTypes.resistBurn, GlobalModTypes.resistBerzerk, GlobalModTypes.resistFrozen, GlobalModTypes.resistConfused, GlobalModTypes.resistFear, GlobalModTypes.resistDazed, GlobalModTypes.resistInept, GlobalModTypes.resistJinxed, GlobalModTypes.resistSeal, GlobalModTypes.resistSlow, GlobalModTypes.resistStoned, GlobalModTypes.resistStupidified, GlobalModTypes.resistUnbalanced, GlobalModTypes.speedAttackRecovery, GlobalModTypes.speedSkill, GlobalModTypes.skillCooldown, GlobalModTypes.skillRecovery, GlobalModTypes.heroItemCooldown, GlobalModTypes.itemUseSpeed, GlobalModTypes.itemRecoveryTime, GlobalModTypes.itemEffectiveness, GlobalModTypes.chanceBattleBoost, GlobalModTypes.chanceCombatSurprise, GlobalModTypes.chanceCombatAmbush, GlobalModTypes.targetingQuality };
                break;
            default:
                choices = new[] { GlobalModTypes.luck, GlobalModTypes.aptitude, GlobalModTypes.mulletude, GlobalModTypes.perception, GlobalModTypes.xpHero, GlobalModTypes.xpActivity, GlobalModTypes.xpSkill, GlobalModTypes.xpClass, GlobalModTypes.xpFeature, GlobalModTypes.xpAirship, GlobalModTypes.dropChanceAll, GlobalModTypes.dungeonEventSuccess, GlobalModTypes.dungeonEventFailRedux, GlobalModTypes.diveSpeed, GlobalModTypes.studySpeed, GlobalModTypes.heroAdvSpeedActyBoost, GlobalModTypes.heroTavernActyBoost, GlobalModTypes.heroSmithActyBoost, GlobalModTypes.heroAlchemyActyBoost, GlobalModTypes.heroApothActyBoost, GlobalModTypes.heroOozeCollectActyBoost, GlobalModTypes.heroBuildActyBoost, GlobalModTypes.heroArtifactActyBoost, GlobalModTypes.heroExpedActyBoost, GlobalModTypes.heroGatherActyBoost, GlobalModTypes.heroResearchActyBoost, GlobalModTypes.heroRelicActyBoost, GlobalModTypes.heroBlessingActyBoost, GlobalModTypes.heroGardenActyBoost, GlobalModTypes.heroDojoActyBoost, GlobalModTypes.heroComputeActyBoost };
                break;
        }
        return choices[UnityEngine.Random.Range(0, choices.Length)];
    }

    // Any element, each as likely as the others.
    public static T GetRandomItemInList<T>(List<T> list)
    {
        return list[UnityEngine.Random.Range(0, list.Count)];
    }

    public static double GetRandomNumber(double min, double max)
    {
        // Even odds from min to max.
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
        return days * 86400 + hours * 3600 + minutes * 60 + seconds;
    }

    public static double WeightedRange(double low, double high, double weight)
    {
        // A random value from low to high, drawn toward low by the weight: the random fraction
        // of the range is raised to the power weight, so 1 is even and above 1 makes values near
        // the low end more common (with 1.4, half the rolls land in the lowest 38%).
        return low + (high - low) * Math.Pow(UnityEngine.Random.value, weight);
    }
}
