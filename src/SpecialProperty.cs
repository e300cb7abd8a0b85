/*
 * Models one bonus on a piece of equipment: which global modifier it grants, its value and its
 * chance to activate. A value is rolled with WeightedRange from one of two sources. One is a fresh
 * range chosen by bonus type; the other is a range around a preset default, scaled by item levels
 * and rarity. Blacksmith enhancement reads the same two sources through GetLowestPossibleValue and
 * GetHighestPossibleValue, stepping the value up to the top and then slowly past it. The class
 * also builds tooltip text and maps inflict bonuses to status effects.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class SpecialProperty
{
    public GlobalModTypes bonus;
    public double value;
    /// <summary>
    /// Starts at 1 under both constructors unless a caller passes another chance.
    /// </summary>
    public float activationChance = 1f; // default

    public SpecialProperty()
    {

    }

    public SpecialProperty(GlobalModTypes whichBonus, double value, float activationChance = 1)
    {
        this.bonus = whichBonus;
        this.value = value;
        this.activationChance = activationChance;
    }

    /// <summary>
    /// Multiplies activationChance by bonusToChance and succeeds when the random number from
    /// GetRandomNumber(0, 1) falls below the product. For example, 0.4 with a bonus of 1.5 gives
    /// 0.6.
    /// </summary>
    public bool ActivateCheck(float bonusToChance)
    {
        // A stored chance of 0 is rewritten to 1 and this call passes, so later calls test against
        // a chance of 1.
        if (this.activationChance == 0)
        {
            this.activationChance = 1;
            return true;
        }

        // can be cut off if you have a bonus to chance
        float adjustedChance = (this.activationChance * bonusToChance);

        if (CustomFunctions.GetRandomNumber(0, 1) < adjustedChance)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// A zero value means nothing was preset, so the fresh range for the bonus type is used. A
    /// nonzero value becomes the base of GetInitialPropertyRange instead, and the rolled result
    /// replaces it. Bonus must be set before this call, because the fresh range switches on it.
    /// </summary>
    public void SetInitialPropertyValue(Equipment equip)
    {
        if (this.value == 0)
        {
            var valueList = this.GetPropertyValueRange(equip);

            this.value = CustomFunctions.WeightedRange(valueList[0], valueList[1], 1.4);
        }
        else
        {
            var valueList = this.GetInitialPropertyRange(this.value, equip);

            this.value = CustomFunctions.WeightedRange(valueList[0], valueList[1], 1.4);
        }
    }

    /// <summary>
    /// The bonus is chosen for the item's slot first, because GetPropertyValueRange reads
    /// this.bonus to pick the range.
    /// </summary>
    public void GenerateRandomProperty(GameManager GM, Equipment equip)
    {
        this.bonus = CustomFunctions.GetRandomEquipProperty(GM, equip.GetData().slot);

        var valueList = this.GetPropertyValueRange(equip);

        this.value = CustomFunctions.WeightedRange(valueList[0], valueList[1], 1.4);
    }

    ///<summary>Returns initial guesstimated property range.</summary>
    ///<returns>
    ///List<double> of the lowest value in index 0 and highest value in index 1.
    ///</returns>
    public List<double> GetInitialPropertyRange(double defaultValue, Equipment equip)
    {
        List<double> valueRange = new List<double>();

        // The floor sits 10 percent under the default, so 0.1 gives 0.09.
        var min = (defaultValue * 0.9);

        // The ceiling scales the default by the 0.1 power of the data level, the 0.1 power of the
        // equipment level and the square root of the rarity modifier. A default of 0.1 at levels 1
        // and 1 with rarity modifier 4 gives 0.2. An equipment level of 0 gives a ceiling of 0.
        var max = (defaultValue * Math.Pow(equip.GetData().level, 0.1) * Math.Pow(equip.level, 0.1) * Math.Sqrt(CustomFunctions.GetEquipStatPropRarityMod(equip.rarity)));

        // Callers read index 0 as the low end and index 1 as the high end, so this order must
        // hold.
        valueRange.Add(min);
        valueRange.Add(max);

        return valueRange;
    }

    public List<double> GetPropertyValueRange(Equipment equip)
    {
        // Each bound is a base, plus data level times a rate, plus CalcEquipPerLvlValue on the
        // equipment level, all times rareScale. The high rates are mostly twice the low ones.
        List<double> valueRange = new List<double>();

        // don't want to scale too far here :(
        var rareScale = Math.Sqrt(CustomFunctions.GetEquipStatPropRarityMod(equip.rarity));

        switch (bonus)
        {
            case GlobalModTypes.strength:
            case GlobalModTypes.toughness:
            case GlobalModTypes.intelligence:
            case GlobalModTypes.spirit:
            case GlobalModTypes.agility:
            case GlobalModTypes.luck:
            case GlobalModTypes.aptitude:
            case GlobalModTypes.mulletude:
            case GlobalModTypes.perception:
            case GlobalModTypes.maxHP:
            case GlobalModTypes.resistAllStatus: // starts at 1 percent for base items level 1
                // Ignoring the per-level term, data level 10 with rarity modifier 1 gives .03 to
                // .06.
                valueRange.Add((.01 + (equip.GetData().level * .002) + CustomFunctions.CalcEquipPerLvlValue(equip.level , .0005)) * rareScale);
                valueRange.Add((.02 + (equip.GetData().level * .004) + CustomFunctions.CalcEquipPerLvlValue(equip.level , .001)) * rareScale);
                break;

            case GlobalModTypes.xpHero:
            case GlobalModTypes.xpActivity:
            case GlobalModTypes.xpSkill:
            case GlobalModTypes.xpClass:
            case GlobalModTypes.xpFeature:
            case GlobalModTypes.xpAirship: // starts at 2 percent for base items level 1
                valueRange.Add((.02 + (equip.GetData().level * .0025) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .001)) * rareScale);
                valueRange.Add((.04 + (equip.GetData().level * .005) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .002)) * rareScale);
                break;

            case GlobalModTypes.inflictStatusChance:
            case GlobalModTypes.inflictBerzerk:
            case GlobalModTypes.inflictBleed:
            case GlobalModTypes.inflictBlind:
            case GlobalModTypes.inflictBurn:
            case GlobalModTypes.inflictJinxed:
            case GlobalModTypes.inflictPoison:
            case GlobalModTypes.inflictSeal:
            case GlobalModTypes.inflictSleep:
            case GlobalModTypes.inflictSlow:
            case GlobalModTypes.inflictStoned: // starts at 2 percent for base items level 1
                // Inflict chances get a ceiling base three times the floor base, .02 to .06, a
                // wider spread than the xp group's .02 to .04.
                valueRange.Add((.02 + (equip.GetData().level * .0025) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .001)) * rareScale);
                valueRange.Add((.06 + (equip.GetData().level * .005) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .002)) * rareScale);
                break;

            case GlobalModTypes.inflictConfused:
            case GlobalModTypes.inflictDazed:
            case GlobalModTypes.inflictFear:
            case GlobalModTypes.inflictFrozen:
            case GlobalModTypes.inflictStupidified: // starts at 1 percent for base items level 1
                // These inflicts share the level rates of the group above but have a lower floor
                // base and a .035 ceiling base.
                valueRange.Add((.01 + (equip.GetData().level * .0025) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .001)) * rareScale);
                valueRange.Add((.035 + (equip.GetData().level * .005) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .002)) * rareScale);
                break;

            case GlobalModTypes.resistConfused:
            case GlobalModTypes.resistDazed:
            case GlobalModTypes.resistFear:
            case GlobalModTypes.resistFrozen:
            case GlobalModTypes.resistStupidified: // starts at 5 percent for base items level 1
                valueRange.Add((.05 + (equip.GetData().level * .003) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .002)) * rareScale);
                valueRange.Add((.15 + (equip.GetData().level * .006) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .004)) * rareScale);
                break;

            case GlobalModTypes.resistBerzerk:
            case GlobalModTypes.resistBleed:
            case GlobalModTypes.resistBlind:
            case GlobalModTypes.resistBurn:
            case GlobalModTypes.resistInept:
            case GlobalModTypes.resistJinxed:
            case GlobalModTypes.resistPoison:
            case GlobalModTypes.resistSeal:
            case GlobalModTypes.resistSleep:
            case GlobalModTypes.resistSlow:
            case GlobalModTypes.resistStoned:
            case GlobalModTypes.resistUnbalanced: // starts at 10 percent for base items level 1
                // These resistances start higher than those in the confused group and rise faster
                // per data level.
                valueRange.Add((.1 + (equip.GetData().level * .004) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .0025)) * rareScale);
                valueRange.Add((.25 + (equip.GetData().level * .008) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .005)) * rareScale);
                break;

            case GlobalModTypes.chanceCrit:
            case GlobalModTypes.chanceDodge:
            case GlobalModTypes.chanceSplash:
            case GlobalModTypes.chanceDeflect: // starts at 7.5 percent for base items level 1
            // The redux cases fall through into the same range as the four chances above them.
            case GlobalModTypes.chanceCritRedux:
            case GlobalModTypes.chanceDodgeRedux:
            case GlobalModTypes.chanceDeflectRedux:
            case GlobalModTypes.chanceCanxRedux:
                // The damage/defend group further down uses these same level rates with smaller
                // bases.
                valueRange.Add((.075 + (equip.GetData().level * .003) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .002)) * rareScale);
                valueRange.Add((.15 + (equip.GetData().level * .006) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .004)) * rareScale);
                break;

            case GlobalModTypes.chanceCanx:
            case GlobalModTypes.itemEffectiveness: // starts at 5 percent for base items level 1
                valueRange.Add((.05 + (equip.GetData().level * .0025) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .0015)) * rareScale);
                valueRange.Add((.1 + (equip.GetData().level * .005) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .003)) * rareScale);
                break;

            case GlobalModTypes.damageAll:
            case GlobalModTypes.defendAll: // starts at .5 percent for base items level 1
                // These bonuses have the smallest bases, so level growth supplies most of the
                // value: data level 10 adds .02 to the .005 floor base.
                valueRange.Add((.005 + (equip.GetData().level * .002) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .0004)) * rareScale);
                valueRange.Add((.01 + (equip.GetData().level * .004) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .0008)) * rareScale);
                break;

            case GlobalModTypes.damagePhysical:
            case GlobalModTypes.damageMagical:
            case GlobalModTypes.damagePsionic:
            case GlobalModTypes.defendPhysical:
            case GlobalModTypes.defendMagical:
            case GlobalModTypes.defendPsionic: // starts at 1.5 percent for base items level 1
                valueRange.Add((.015 + (equip.GetData().level * .002) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .0005)) * rareScale);
                valueRange.Add((.03 + (equip.GetData().level * .004) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .001)) * rareScale);
                break;

            case GlobalModTypes.damageRegular:
            case GlobalModTypes.damageCrit:
            case GlobalModTypes.damageSplash:
            case GlobalModTypes.damageAOE:
            case GlobalModTypes.damageBoss:
            case GlobalModTypes.defendRegular:
            case GlobalModTypes.defendCrit:
            case GlobalModTypes.defendSplash:
            case GlobalModTypes.defendAOE:
            case GlobalModTypes.defendBoss:
            case GlobalModTypes.damageSkill:
            case GlobalModTypes.defendSkill: // starts at 2 percent for base items level 1
                valueRange.Add((.02 + (equip.GetData().level * .003) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .002)) * rareScale);
                valueRange.Add((.04 + (equip.GetData().level * .006) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .004)) * rareScale);
                break;

            case GlobalModTypes.speedAttackRecovery:
            case GlobalModTypes.speedSkill:
            case GlobalModTypes.skillCooldown:
            case GlobalModTypes.skillRecovery:
            case GlobalModTypes.heroItemCooldown:
            case GlobalModTypes.itemUseSpeed:
            case GlobalModTypes.itemRecoveryTime:
            case GlobalModTypes.dropChanceAll: // starts at 5 percent for base items level 1
                // Speed and cooldown bonuses share the level rates of the next two groups and
                // differ only in their bases.
                valueRange.Add((.05 + (equip.GetData().level * .003) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .002)) * rareScale);
                valueRange.Add((.1 + (equip.GetData().level * .006) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .004)) * rareScale);
                break;

            case GlobalModTypes.speedHealing:
            case GlobalModTypes.speedRez:
            case GlobalModTypes.rezDecrementSpeed:
            case GlobalModTypes.rezCountChanceIgnore:
            case GlobalModTypes.rezWithBuffChance:
            case GlobalModTypes.rezHalfTimerChance: // starts at 7.5 percent for base items level 1
                valueRange.Add((.075 + (equip.GetData().level * .003) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .002)) * rareScale);
                valueRange.Add((.15 + (equip.GetData().level * .006) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .004)) * rareScale);
                break;

            case GlobalModTypes.chanceBattleBoost:
            case GlobalModTypes.chanceCombatSurprise:
            case GlobalModTypes.chanceCombatAmbush:
            case GlobalModTypes.targetingQuality:
            case GlobalModTypes.dungeonEventSuccess:
            case GlobalModTypes.dungeonEventFailRedux: // starts at 10 percent for base items level 1
                valueRange.Add((.1 + (equip.GetData().level * .003) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .002)) * rareScale);
                valueRange.Add((.2 + (equip.GetData().level * .006) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .004)) * rareScale);
                break;

            case GlobalModTypes.heroAdvSpeedActyBoost:
            case GlobalModTypes.heroTavernActyBoost:
            case GlobalModTypes.heroSmithActyBoost:
            case GlobalModTypes.heroAlchemyActyBoost:
            case GlobalModTypes.heroApothActyBoost:
            case GlobalModTypes.heroOozeCollectActyBoost: // starts at 8 percent for base items level 1
                // Uses the same formula as combatMullets and combatOoze below.
                valueRange.Add((.08 + (equip.GetData().level * .004) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .0025)) * rareScale);
                valueRange.Add((.15 + (equip.GetData().level * .008) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .005)) * rareScale);
                break;

            case GlobalModTypes.heroBuildActyBoost:
            case GlobalModTypes.heroArtifactActyBoost:
            case GlobalModTypes.heroExpedActyBoost: // starts at 6 percent for base items level 1
                valueRange.Add((.06 + (equip.GetData().level * .003) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .002)) * rareScale);
                valueRange.Add((.12 + (equip.GetData().level * .006) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .004)) * rareScale);
                break;

            case GlobalModTypes.chanceFullPierce:
            case GlobalModTypes.piercePercent:
            case GlobalModTypes.heroGatherActyBoost:
            case GlobalModTypes.heroResearchActyBoost:
            case GlobalModTypes.heroRelicActyBoost:
            case GlobalModTypes.heroBlessingActyBoost:
            case GlobalModTypes.heroGardenActyBoost:
            case GlobalModTypes.heroDojoActyBoost:
            case GlobalModTypes.heroComputeActyBoost:
            case GlobalModTypes.diveSpeed:
            case GlobalModTypes.studySpeed: // starts at 5 percent for base items level 1
                // Uses the same formula as chanceCanx and itemEffectiveness.
                valueRange.Add((.05 + (equip.GetData().level * .0025) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .0015)) * rareScale);
                valueRange.Add((.1 + (equip.GetData().level * .005) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .003)) * rareScale);
                break;

            case GlobalModTypes.combatMullets:
            case GlobalModTypes.combatOoze: // starts at 8 percent for base items level 1
                valueRange.Add((.08 + (equip.GetData().level * .004)  + CustomFunctions.CalcEquipPerLvlValue(equip.level, .0025)) * rareScale);
                valueRange.Add((.15 + (equip.GetData().level * .008) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .005)) * rareScale);
                break;

            case GlobalModTypes.combatRewards: // starts at 5 percent for base items level 1
                // Keeps the level rates of combatMullets and combatOoze with smaller bases, ending
                // at a .09 ceiling base.
                valueRange.Add((.05 + (equip.GetData().level * .004) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .0025)) * rareScale);
                valueRange.Add((.09 + (equip.GetData().level * .008) + CustomFunctions.CalcEquipPerLvlValue(equip.level, .005)) * rareScale);
                break;
        }

        // Any bonus without a case above leaves the list empty. A fixed .01 to .05 range keeps
        // both indexes present for callers, and the log names the bonus.
        if (valueRange.Count == 0)
        {
            valueRange.Add(.01);
            valueRange.Add(.05); // at least they will be common...

            UnityEngine.Debug.Log("Missing range for " + bonus.ToString());
        }

        return valueRange;
    }

    ///<summary>Returns the string containing the tooltip description for this property.</summary>
    public string GenerateTipString(bool softcapped = false)
    {
        // Softcapped values are wrapped in a green color tag for Unity rich text, and the
        // description follows after a space.
        var append = "";

        if (softcapped)
        {
            append += "<color=green>";
        }

        // The value is always shown in percent display mode, whatever the bonus type.
        append += DisplayConversions.FormatBonusForDisplay(this.bonus, this.value, displayMode: UpgradeDisplayType.percent);

        if (softcapped)
        {
            append += "</color>";
        }

        append += " " + CustomFunctions.GetGlobalModDescription(this.bonus);

        return append;
    }

    /// <summary>
    /// max holds the highest possible value and min holds the lowest. Below the
    /// max, each step is a fifteenth of the range times the square root of bonus and a random 0.95
    /// to 1.04.
    /// </summary>
    public double BlacksmithEnhanceProperty(ItemData data, Rarity itemRarity, double itemLevel, int times, double bonus)
    {
        double max = this.GetHighestPossibleValue(data, itemRarity, itemLevel);
        double min = this.GetLowestPossibleValue(data, itemRarity);

        // Min .1, max .4, bonus 4 and a random factor of 1 give (.3 / 15) * 2 = .04.
        double boost = ((max - min) / 15) * CustomFunctions.GetRandomNumber(.95, 1.04) * Math.Sqrt(bonus);

        // At or above max, the step shrinks to the range over 130 plus 5 per time. For example,
        // times 4 gives a divisor of 150, so each further enhancement adds less, and the value
        // keeps rising past max.
        if (this.value >= max)
        {
            double count = 130 + (times * 5);
            boost = ((max - min) / count) * CustomFunctions.GetRandomNumber(.95, 1.04) * Math.Sqrt(bonus);
        }
        else if ((boost + this.value) > max)
        {
            // boost up to the highest possible value
            boost = max - this.value;
        }

        // The clamp only applies when crossing max from below: a value of .38 with a boost of .04
        // gets .02 and lands on .4. The returned boost is the amount actually added.
        this.value += boost;

        return boost;
    }
    
    public double GetLowestPossibleValue(ItemData itemData, Rarity itemRarity)
    {
        // A temporary Equipment at level 1 makes the lowest value ignore the item's current level.
        Equipment equip = new Equipment(itemData.id, itemRarity);
        equip.level = 1;
        // A missing preset, or one with value 0, uses the fresh range. Otherwise the preset value
        // seeds GetInitialPropertyRange, the same choice SetInitialPropertyValue makes.
        SpecialProperty po = itemData.HasProperty(this.bonus);

        if (po == null)
        {
            // fresh calc for Artisan
            var valueList = this.GetPropertyValueRange(equip);
            return valueList[0];
        }
        else if (po.value == 0)
        {
            // fresh calc for Artisan
            var valueList = this.GetPropertyValueRange(equip);
            return valueList[0];
        }
        else
        {
            var valueList = this.GetInitialPropertyRange(po.value, equip);

            return valueList[0];
        }
    }

    // don't use properties here because we don't want data.FindSpecial() to loop
    public double GetHighestPossibleValue(ItemData itemData, Rarity itemRarity, double equipLevel)
    {
        // Unlike the lowest value, the highest uses the caller's equipLevel, so the ceiling rises
        // with level while the floor stays fixed.
        Equipment equip = new Equipment(itemData.id, itemRarity);
        equip.level = equipLevel;

        // The range source is chosen as in GetLowestPossibleValue, but index 1 is read instead of
        // index 0.
        SpecialProperty po = itemData.HasProperty(this.bonus);

        if (po == null)
        {
            // fresh calc for Artisan
            var valueList = GetPropertyValueRange(equip);
            return valueList[1];
        }
        else if (po.value == 0)
        {
            // fresh calc for Artisan
            var valueList = GetPropertyValueRange(equip);
            return valueList[1];
        } 
        else
        {
            var valueList = this.GetInitialPropertyRange(po.value, equip);
            return valueList[1];
        }
    }

    //Inflicts
    public StatusEffects GetInflictedStatusEffect()
    {
        // Maps each inflict bonus to its status effect. inflictStatusChance maps to
        // randomNegative, and every other bonus, including all resist and damage types, maps to
        // none.
        StatusEffects effToReturn;
        switch (bonus)
        {
            case GlobalModTypes.inflictBerzerk:         effToReturn = StatusEffects.berzerk;    break;           
            case GlobalModTypes.inflictBleed:           effToReturn = StatusEffects.bleed;      break;
            case GlobalModTypes.inflictBlind:           effToReturn = StatusEffects.blind;      break;
            case GlobalModTypes.inflictBurn:            effToReturn = StatusEffects.burn;       break;
            case GlobalModTypes.inflictConfused:        effToReturn = StatusEffects.confused;   break;
            case GlobalModTypes.inflictDazed:           effToReturn = StatusEffects.dazed;      break;
            case GlobalModTypes.inflictFear:            effToReturn = StatusEffects.fear;       break;
            case GlobalModTypes.inflictFrozen:          effToReturn = StatusEffects.frozen;     break;
            case GlobalModTypes.inflictInept:           effToReturn = StatusEffects.inept;      break;
            case GlobalModTypes.inflictJinxed:          effToReturn = StatusEffects.jinxed;     break;
            case GlobalModTypes.inflictPoison:          effToReturn = StatusEffects.poison;     break;
            case GlobalModTypes.inflictSeal:            effToReturn = StatusEffects.seal;       break;
            case GlobalModTypes.inflictSleep:           effToReturn = StatusEffects.sleep;      break;
            case GlobalModTypes.inflictSlow:            effToReturn = StatusEffects.slow;       break;
            case GlobalModTypes.inflictStoned:          effToReturn = StatusEffects.stoned;     break;
            case GlobalModTypes.inflictStupidified:     effToReturn = StatusEffects.stupidified;    break;
            case GlobalModTypes.inflictStatusChance:    effToReturn = StatusEffects.randomNegative;     break;
            default:
                effToReturn = StatusEffects.none;
            break;
        }
        return effToReturn;
    }
}
