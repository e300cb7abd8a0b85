/*
 * Checks the numbers behind equipment. It covers stat rolls from EquipModData templates by rarity,
 * level, crafts and rerolls, enhancement of EquipMod amounts and special properties, property
 * activation and tip text, and elemental values. Random rolls are sampled fifty times and held to
 * ranges rather than exact values. Most tests build a scene first; the last four never do.
 */
using System;
using System.Collections.Generic;
using Xunit;

// Equipment stats and special properties, as the blacksmith and the maps' loot use them.
public class EquipmentTests
{
    [Fact]
    public void RolledStatsLieInTheirTemplateRangeForEachRarity()
    {
        GameManager gm = Scene.Build();
        foreach (Rarity rarity in Enum.GetValues<Rarity>())
        {
            // 100: the first maps' weapon, data level 1; level 5 is past twice that, so damped.
            ItemData data = new Equipment(100, rarity).GetData();
            EquipModData template = data.GetEquipModData(Stats.damageMulti, ModType.mult);
            // The shift is the per-level value times 2 + 3^0.825 ≈ 2 + 2.475 = 4.475, and the
            // whole start range moves up by it.
            double shift = template.GetPerLevelValue(gm, rarity) * (2 + Math.Pow(3, 0.825));
            for (int i = 0; i < 50; i++)
            {
                double value = template.GetPossibleValue(gm, data, rarity, 5);
                Assert.InRange(value, template.startFloor + shift, template.startCeiling + shift);
            }
        }
    }

    [Fact]
    public void ARerollPullsTheFloorTowardTheCeiling()
    {
        GameManager gm = Scene.Build();
        // The crafting test shows this template's common range is 20 to 40. With a boost of 2,
        // rerolls must land from 30 to 40, the floor pulled half way up.
        gm.blacksmithMgr.rerollQualityBoost = 2;
        ItemData data = new ItemData(102);
        EquipModData template = data.GetEquipModData(Stats.maxHP, ModType.flat);

        for (int i = 0; i < 50; i++)
        {
            Assert.InRange(template.GetPossibleValue(gm, data, Rarity.common, 0, rerolled: true), 30, 40);
        }
    }

    [Fact]
    public void CraftingRaisesTheFloorLessThanTheCeiling()
    {
        GameManager gm = Scene.Build();
        gm.blacksmithMgr.blacksmithFeature.level = 4;
        ItemData data = new ItemData(102);
        EquipModData template = data.GetEquipModData(Stats.maxHP, ModType.flat);

        // 8 crafts plus half the blacksmith's level 4 make a base of 10.
        Assert.Equal(20 * Math.Pow(10, 0.05), template.GetPossibleValue(gm, data, Rarity.common, 0, 8, low: true), 9);
        // With a base of 10, the floor 20 grows by 10^0.05 ≈ 1.122 to about 22.4. The ceiling 40
        // grows by 10^0.1 ≈ 1.259 to about 50.4.
        Assert.Equal(40 * Math.Pow(10, 0.1), template.GetPossibleValue(gm, data, Rarity.common, 0, 8, high: true), 9);
    }

    [Fact]
    public void EnhancingMovesAStatToItsMaximumAndStopsThere()
    {
        Scene.Build();
        ItemData data = new Equipment(102, Rarity.rare).GetData();
        EquipMod mod = new EquipMod { stat = Stats.maxHP, type = ModType.flat };
        mod.amount = mod.GetMinPossibleValue(Rarity.rare, data);
        double max = mod.GetMaxPossibleValue(Rarity.rare, data);
        // The rare maximum for this item's flat max HP is 120, and the mod starts at the rare
        // minimum.
        Assert.Equal(120, max);

        for (int i = 0; i < 10; i++)
        {
            double before = mod.amount;
            double change = mod.BlacksmithEnhanceThis(data, Rarity.rare, 1);
            Assert.True(change >= 0 && mod.amount <= max);
            // Each call returns the change it made, which must match the amount's growth and never
            // push it past the maximum.
            Assert.Equal(before + change, mod.amount, 9);
        }
        Assert.Equal(max, mod.amount);
        // At the maximum a further enhancement returns 0.
        Assert.Equal(0, mod.BlacksmithEnhanceThis(data, Rarity.rare, 1));
    }

    [Fact]
    public void AStatTheItemHasNoTemplateForHasNoRange()
    {
        ItemData data = new ItemData(102);
        EquipMod mod = new EquipMod { stat = Stats.damageMulti, type = ModType.mult, amount = .3 };

        // Item 102 has no mult template for max HP. A stat without a template gets both bounds of
        // 0 instead of an error.
        Assert.Null(data.GetEquipModData(Stats.maxHP, ModType.mult));
        Assert.Equal(0, mod.GetMaxPossibleValue(Rarity.legendary, data));
        Assert.Equal(0, mod.GetMinPossibleValue(Rarity.legendary, data));
    }

    [Fact]
    public void AGeneratedPropertyLiesInItsRange()
    {
        GameManager gm = Scene.Build();
        foreach (Rarity rarity in Enum.GetValues<Rarity>())
        {
            // Ids 100 to 105 across every rarity. Whatever property is generated, its value must
            // lie within the range given for that item.
            for (int id = 100; id <= 105; id++)
            {
                Equipment equip = new Equipment(id, rarity);
                SpecialProperty prop = new SpecialProperty();
                prop.GenerateRandomProperty(gm, equip);

                List<double> range = prop.GetPropertyValueRange(equip);
                Assert.InRange(prop.value, range[0], range[1]);
            }
        }
    }

    [Fact]
    public void APresetPropertyRollsAroundItsValue()
    {
        Scene.Build();
        Equipment equip = new Equipment(4, Rarity.epic);
        SpecialProperty preset = equip.GetData().HasProperty(GlobalModTypes.xpHero);
        // Only the preset's bonus and value are copied into the new property, and
        // SetInitialPropertyValue rolls from them.
        SpecialProperty prop = new SpecialProperty(preset.bonus, preset.value);
        prop.SetInitialPropertyValue(equip);

        // Data level 4, level 1, rarity mod 4: from 90% of .05 up to .05 x 4^0.1 x 2.
        Assert.InRange(prop.value, .045, .05 * Math.Pow(4, 0.1) * 2);
        // The upper bound is .05 × 1.149 × 2 ≈ 0.115. The item has no damageAll property, so
        // HasProperty returns null.
        Assert.Null(equip.GetData().HasProperty(GlobalModTypes.damageAll));
    }

    [Fact]
    public void EnhancingAPropertyReachesItsHighestThenTakesSmallSteps()
    {
        Scene.Build();
        ItemData data = new ItemData(101);
        SpecialProperty prop = new SpecialProperty(GlobalModTypes.resistFear, 0);
        double lowest = prop.GetLowestPossibleValue(data, Rarity.common);
        double highest = prop.GetHighestPossibleValue(data, Rarity.common, 1);
        prop.value = lowest;

        // A fifteenth of the range a step: sixteen at most reach the highest, the last one cut to it.
        int steps = 0;
        // The 1e-12 allows for rounding just below the highest, and the cap of 20 ends the loop if
        // the value never gets there.
        while (prop.value < highest - 1e-12 && steps < 20)
        {
            // Only the fourth argument differs between these full steps (0) and the small step
            // below (4).
            prop.BlacksmithEnhanceProperty(data, Rarity.common, 1, 0, 1);
            steps++;
        }
        Assert.InRange(steps, 15, 16);
        Assert.Equal(highest, prop.value, 9);

        double step = prop.BlacksmithEnhanceProperty(data, Rarity.common, 1, 4, 1);
        // Past the highest, one step is about a hundred and fiftieth of the range. For a range of
        // 0.15 that is 0.001, accepted from 0.00095 to 0.00104.
        Assert.InRange(step, (highest - lowest) / 150 * .95, (highest - lowest) / 150 * 1.04);
    }

    [Fact]
    public void ActivateCheckWithAChanceOfZeroSetsItToOneAndPasses()
    {
        SpecialProperty prop = new SpecialProperty(GlobalModTypes.inflictBurn, .05, 0);

        // A chance of 0 is replaced by 1 and the check passes. The same call then fails against
        // the chance of 1.
        Assert.True(prop.ActivateCheck(0));
        Assert.Equal(1, prop.activationChance);
        Assert.False(prop.ActivateCheck(0));
        Assert.Equal(StatusEffects.burn, prop.GetInflictedStatusEffect());
        // An inflict property maps to its status; damageAll maps to none.
        Assert.Equal(StatusEffects.none, new SpecialProperty(GlobalModTypes.damageAll, .01).GetInflictedStatusEffect());
    }

    [Fact]
    public void ThePropertyTipShowsThePercentAndTheBonus()
    {
        SpecialProperty prop = new SpecialProperty(GlobalModTypes.damageRegular, .05);

        // 0.05 prints as +5% and damageRegular as damage regular. The true flag wraps only the
        // percent in a green color tag.
        Assert.Equal("+5% damage regular", prop.GenerateTipString());
        Assert.Equal("<color=green>+5%</color> damage regular", prop.GenerateTipString(true));
    }

    [Fact]
    public void ElementalValuesAboveOneCountAsTheyAreAndBelowAsAFraction()
    {
        Assert.Equal(1.5f, new ElementalProperty(Element.none, 1.5f).GetEffectiveValue());
        // A value below 1 counts as a divisor: 0.5 gives 1 / 1.5 ≈ 0.667. The default property
        // counts as 1.
        Assert.Equal(1f / 1.5f, new ElementalProperty(Element.none, .5f).GetEffectiveValue(), 6);
        Assert.Equal(1f, new ElementalProperty().GetEffectiveValue());

        ElementalProperty affinity = new ElementalProperty(Element.none, 0);
        affinity.AddToValue(1.2f);
        affinity.AddToValue(.3f);
        Assert.Equal(.5f, affinity.value, 6);
        affinity.ApplyGlobalModifierModifier(GlobalModTypes.none, 2);
        // A modifier of type none leaves the value at 0.5.
        Assert.Equal(.5f, affinity.value, 6);
        // Enhance(2) must return .01 / 1.5^10 × 2 ≈ .01 / 57.67 × 2 ≈ 0.000347.
        Assert.Equal(.01f / MathF.Pow(1.5f, 10) * 2, affinity.Enhance(2), 6);
    }
}
