/*
 * Collects the contributions to one stat, chosen by modifier, and folds them into an additive
 * total and a multiplicative factor. A caller asks GetAddValue or GetMultValue. With update set,
 * BuildValue clears the entry list and then appends one ModEntry for each nonzero contribution
 * from unlocked features, the current faction and the stat-specific rules in its switch.
 * DetermineBonusValue then sums the flat entries into calcAddValue or multiplies the mult entries
 * into calcMultValue, and GetMultValue finally passes the product through SoftcapValue. Without
 * update, the totals are recomputed from whatever entries the previous build left in values, and
 * GM is not read.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

/// <summary>
/// Accumulator for a single GlobalModTypes value. The entry list is kept alongside the two totals,
/// so each contribution stays readable with its source feature and label text rather than only
/// being folded into a number.
/// </summary>
[System.Serializable]
public class GlobalModifier
{
    /// <summary>
    /// Selects which stat this instance gathers. BuildValue compares it with artifact, research,
    /// blessing and book bonus types, passes it to the feature calculators, and switches on it for
    /// stat-specific sources. With none, BuildValue returns at once and leaves the list untouched.
    /// </summary>
    public GlobalModTypes modifier;
    /// <summary>
    /// Holds the contributions from the most recent BuildValue, with flat and mult entries mixed.
    /// BuildValue clears it first, so a flat build and a mult build never pile on top of each
    /// other. Whichever build ran last decides what a later call without update sees.
    /// </summary>
    public List<ModEntry> values = new List<ModEntry>();
    /// <summary>
    /// Sum of the flat entries, written by DetermineBonusValue. Zero is the neutral value that
    /// ResetValue restores, and this total is never softcapped.
    /// </summary>
    public double calcAddValue;
    /// <summary>
    /// Product of the mult entries, possibly softcapped. It starts at 1 so an empty list means no
    /// change. GetMultValue overwrites it with the raw product on every call, so a softcapped
    /// figure never feeds into the next product.
    /// </summary>
    public double calcMultValue = 1;
    /// <summary>
    /// True only when the last SoftcapValue pass bent the product down. It is cleared at the start
    /// of every pass, so it never describes an older product.
    /// </summary>
    public bool softcapped = false;
    /// <summary>
    /// Leaves modifier at the enum default and relies on the field initializers for an empty list
    /// and a multiplier of 1.
    /// </summary>
    public GlobalModifier() {}
    /// <summary>
    /// Sets up an accumulator for one stat with no entries. Nothing is gathered until BuildValue
    /// runs, directly or through a Get method called with update.
    /// </summary>
    public GlobalModifier(GlobalModTypes mod)
    {
        modifier = mod;
        values = new List<ModEntry>();
        calcMultValue = 1;
    }

    /// <summary>
    /// Records a factor for DetermineBonusValue to multiply in. A factor of 1 changes nothing, and
    /// 0 would wipe out the whole product, so both are dropped here. A source that is locked or not
    /// yet levelled can therefore return 0 or 1 and simply leave no entry. Fractional and negative
    /// factors are kept, so 0.8 stays in and lowers the product by a fifth.
    /// </summary>
    public void AddMultValue(double value, Feature feature, string deets)
    {
        if (value == 0 || value == 1)
        {
            return;
        }
        values.Add(new ModEntry(ModType.mult, value, feature, deets));
    }
    /// <summary>
    /// Records an amount for the additive sum. Only 0 is dropped, because it would leave the total
    /// unchanged while adding a line to the breakdown. Negative amounts are kept and lower the sum.
    /// </summary>
    public void AddAddValue(double value, Feature feature, string deets)
    {
        if (value == 0)
        {
            return;
        }
        values.Add(new ModEntry(ModType.flat, value, feature, deets));
    }


    /// <summary>
    /// Rebuilds the entry list for this stat. The type argument only picks which kind each feature
    /// block asks for, its flat bonus or its factor. Blessings, relics and nearly all stat-specific
    /// rules in the switch add their entries whatever type is passed, so a flat build can hold mult
    /// entries and a mult build can hold flat ones. The totals still come out right because
    /// DetermineBonusValue filters on each entry's own kind. GM.player is dereferenced throughout,
    /// so both must be set.
    /// </summary>
    public void BuildValue(GameManager GM, ModType type)
    {
        // Returns before ResetValue runs, so an instance for none keeps any entries it already had
        // and its totals stay as they were.
        if(modifier == GlobalModTypes.none) { return; }
        // Clearing first keeps repeated builds from stacking. Without it, every refresh would
        // append the same sources again and the product would grow on each call.
        ResetValue();
        // Each feature block below runs only while that feature is unlocked, so a locked system
        // contributes nothing even if it already holds data.
        if (GM.player.GetFeature(Feature.artifacts).unlocked)
        {
            // Artifacts with the prefix display type count as flat amounts, and every other
            // display type counts as a factor. One artifact therefore lands in at most one of the
            // two builds, and only when its bonusType matches this stat.
            foreach (Artifact artifact in GM.player.artifactory.artifacts)
            {
                ArtifactData artifactData = artifact.GetData();
                if (artifactData.bonusType == modifier)
                {
                    // The first branch runs only in a flat build, and the second runs in any build
                    // that is not flat.
                    if(type == ModType.flat && artifactData.upgDisplayType == UpgradeDisplayType.prefix)
                    {
                        AddAddValue(artifact.GetBonusValue(GM), Feature.artifacts, artifactData.name);
                    }else if(type != ModType.flat && artifactData.upgDisplayType != UpgradeDisplayType.prefix)
                    {
                        AddMultValue(artifact.GetBonusValue(GM), Feature.artifacts, artifactData.name);
                    }
                }
            }
        }
        // Projects need at least level 1 to count. A level-0 project adds nothing even when its
        // bonus type matches.
        if (GM.player.GetFeature(Feature.research).unlocked)
        {
            foreach (Research research in GM.player.researchLab.projects)
            {
                if (research.level >= 1 && research.GetData().bonusType == modifier)
                {
                    // The project's own modType must equal the requested type, so a flat build
                    // skips mult research and a mult build skips flat research.
                    if (research.data.modType == ModType.mult && type == ModType.mult)
                    {
                        AddMultValue(research.GetBonus(GM), Feature.research, research.data.name);
                    }
                    else if (research.data.modType == ModType.flat && type == ModType.flat)
                    {
                        AddAddValue(research.GetBonus(GM), Feature.research, research.data.name);
                    }
                }
            }
        }
        // All matching active blessings are merged into a single factor rather than one entry
        // each. This happens in flat builds too, because the result always goes in as a mult
        // entry.
        if (GM.player.GetFeature(Feature.blessings).unlocked)
        {
            // Starts at 1, so the loop builds 1 plus the summed amounts. Two matching blessings of
            // 0.2 and 0.3 give 1.5 with numBlessings at 2.
            double blessingBonus = 1;
            int numBlessings = 0;
            foreach (Blessing blessing in GM.player.blessings.activeBlessings)
            {
                if (blessing.bonusType == modifier)
                {
                    blessingBonus += blessing.bonusAmount; numBlessings++;
                }
            }
            // Adds an entry only for a net positive sum. If nothing matched, or the amounts add up
            // to zero or less, no blessing entry is made.
            if (blessingBonus > 1)
            {
                // Scales the part above 1 and then puts it back on 1. For the blessingPower stat
                // itself, workerHeroTalentBonus is the scale, so blessingPowerBonus is not applied
                // to blessing power. Example: a sum of 1.5 with a scale of 1.2 gives 0.5 × 1.2 + 1
                // = 1.6.
                if (modifier == GlobalModTypes.blessingPower)
                {
                    blessingBonus = (blessingBonus - 1) * GM.blessingMgr.workerHeroTalentBonus + 1;
                }
                else
                {
                    blessingBonus = (blessingBonus - 1) * GM.blessingMgr.blessingPowerBonus + 1;
                }
                
                // The label is the blessing count, then the word Blessing, then whatever
                // PluralOrNot returns for that count.
                AddMultValue(blessingBonus, Feature.blessings, numBlessings.ToString() + " Blessing"+CustomFunctions.PluralOrNot(numBlessings,false,false));
            }

        }
        // Dungeon diving, garden and computing each return one combined value for the stat. The
        // requested type picks which calculator is called, and a neutral result of 1 or 0 is
        // dropped by the Add methods.
        if (GM.player.GetFeature(Feature.dungeonDiving).unlocked)
        {
            if(type == ModType.mult)
            {
                AddMultValue(GM.player.dungeonDivers.CalculateMultBonus(modifier, GM), Feature.dungeonDiving, "Dungeon Diving Upgrades");
            }else
            {
                AddAddValue((GM.player.dungeonDivers.CalculateAddBonus(modifier)), Feature.dungeonDiving, "Dungeon Diving Upgrades");
            }
        }
        // Books of hero type are left out here. The other books must match both this stat and the
        // requested kind, and each matching book adds its own entry labelled with its name.
        if (GM.player.GetFeature(Feature.library).unlocked)
        {
            foreach (Book book in GM.player.library.books)
            {
                if (book.GetData().type != BookType.hero && book.data.bonusType == modifier) { 
                    if (book.data.modType == ModType.mult && type == ModType.mult)
                    {
                        AddMultValue(book.DetermineBonus(GM), Feature.library, book.data.name);
                    }
                    else if (book.data.modType == ModType.flat && type == ModType.flat)
                    {
                        AddAddValue(book.DetermineBonus(GM), Feature.library, book.data.name);
                    }
                }
            }
        }
        // Follows the same pattern as dungeon diving. A mult build asks the garden for its upgrade
        // factor, and any other build asks for its flat upgrade value.
        if (GM.player.GetFeature(Feature.garden).unlocked)
        {
            if(type == ModType.mult)
            {
                AddMultValue(GM.player.garden.GetUpgradeBonusValue(modifier), Feature.garden, "Garden Upgrades");
            }else
            {
                AddAddValue(GM.player.garden.GetUpgradeBonusFlatValue(modifier), Feature.garden, "Garden Upgrades");
            }
        }
        // Computing works the same way, with separate mult and add calculators selected by the
        // requested type.
        if (GM.player.GetFeature(Feature.computing).unlocked)
        {
            if (type == ModType.mult)
            {
                AddMultValue(GM.player.computing.CalculateMultBonus(modifier), Feature.computing, "Computing Upgrades");
            }
            else
            {
                AddAddValue(GM.player.computing.CalculateAddBonus(modifier), Feature.computing, "Computing Upgrades");
            }
        }
        // Every occupied active slot adds its own entry, labelled with the relic id, whatever type
        // was requested. Empty slots are skipped by the null check, and a relic that returns 1 or
        // 0 for this stat leaves no entry.
        if (GM.player.GetFeature(Feature.relics).unlocked)
        {
            foreach (RelicSlot slot in GM.relicMgr.activeSlots)
            {
                if (slot.relic != null)
                {
                    AddMultValue(slot.relic.GetBonus(modifier, GM), Feature.relics, "Relic " + slot.relic.id.ToString());
                }
            }
        }
        
        
        // Faction bonuses are factors only, and they are added only in a mult build. A faction ID
        // of 0 skips the block, so currentFaction is not read then.
        if (GM.player.currentFactionID != 0 && type == ModType.mult)
        {
            AddMultValue(
                GM.factionMgr.currentFaction.GetData().GetModifierValue(GM.factionMgr.currentFaction, modifier,GM),
                Feature.factions, "Faction " + GM.factionMgr.currentFaction.GetData().factionName);
        }

        // Fetched once, so every particle threshold in the switch compares against the same
        // amount.
        Resource resParticles = GM.player.GetResource(ResourceType.particles);

        // Adds stat-specific sources that the feature blocks do not cover. These are not gated on
        // feature unlocks. Each one applies when its own condition holds: an achievement tier is
        // complete, a particle count is reached, a purchase is owned or a map wave is reached.
        // Stats without a case get only the feature entries above.
        switch (modifier)
        {
            // Each completed even tier from 2 to 10 adds its own factor, so all five complete
            // gives five entries multiplied together. Tiers are checked independently, so a gap
            // does not stop later tiers from counting.
            case GlobalModTypes.xpActivity:
                AchievementGroupData agdActivityGeneralist = GM.GetAchievementData(600);
                if (GM.player.IsAchievementComplete(agdActivityGeneralist, 2))
                {
                    AddMultValue(agdActivityGeneralist.GetTierBonus(2), Feature.achievements, agdActivityGeneralist.groupName);
                }
                if (GM.player.IsAchievementComplete(agdActivityGeneralist, 4))
                {
                    AddMultValue(agdActivityGeneralist.GetTierBonus(4), Feature.achievements, agdActivityGeneralist.groupName);
                }
                if (GM.player.IsAchievementComplete(agdActivityGeneralist, 6))
                {
                    AddMultValue(agdActivityGeneralist.GetTierBonus(6), Feature.achievements, agdActivityGeneralist.groupName);
                }
                if (GM.player.IsAchievementComplete(agdActivityGeneralist, 8))
                {
                    AddMultValue(agdActivityGeneralist.GetTierBonus(8), Feature.achievements, agdActivityGeneralist.groupName);
                }
                if (GM.player.IsAchievementComplete(agdActivityGeneralist, 10))
                {
                    AddMultValue(agdActivityGeneralist.GetTierBonus(10), Feature.achievements, agdActivityGeneralist.groupName);
                }
                break;
            // A particle milestone gives a fixed 1.05 once the amount reaches the threshold. Going
            // further past it adds nothing more.
            case GlobalModTypes.alchAllCost:
                if (resParticles.amount >= 1750)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 1750 particles");
                }
                break;
            // The alchemy cost, speed and capacity stats in the next cases each read a single,
            // different tier of the same achievement group.
            case GlobalModTypes.alchTransmogrifyCost:
                AchievementGroupData agdAlchemist = GM.GetAchievementData(4050);
                if (GM.player.IsAchievementComplete(agdAlchemist, 7))
                {
                    AddMultValue(agdAlchemist.GetTierBonus(7), Feature.achievements, agdAlchemist.groupName);
                }
                break;
            case GlobalModTypes.alchTransmogrifySpeed:
                AchievementGroupData agdAlchemist2 = GM.GetAchievementData(4050);
                if (GM.player.IsAchievementComplete(agdAlchemist2, 6))
                {
                    AddMultValue(agdAlchemist2.GetTierBonus(6), Feature.achievements, agdAlchemist2.groupName);
                }
                break;
            case GlobalModTypes.alchTransmuteCost:
                AchievementGroupData agdAlchemist3 = GM.GetAchievementData(4050);
                if (GM.player.IsAchievementComplete(agdAlchemist3, 5))
                {
                    AddMultValue(agdAlchemist3.GetTierBonus(5), Feature.achievements, agdAlchemist3.groupName);
                }
                break;
            case GlobalModTypes.alchTransmuteSpeed:
                AchievementGroupData agdAlchemist4 = GM.GetAchievementData(4050);
                if (GM.player.IsAchievementComplete(agdAlchemist4, 4))
                {
                    AddMultValue(agdAlchemist4.GetTierBonus(4), Feature.achievements, agdAlchemist4.groupName);
                }
                break;
            case GlobalModTypes.alchMaxVatCapacity:
                AchievementGroupData agdAlchemist5 = GM.GetAchievementData(4050);
                if (GM.player.IsAchievementComplete(agdAlchemist5, 2))
                {
                    AddMultValue(agdAlchemist5.GetTierBonus(2), Feature.achievements, agdAlchemist5.groupName);
                }
                break;
            // The resource stats combine an achievement tier, talent roll-ups over the player's
            // heroes, a fortress feature upgrade and sometimes an infinity-portal reward. The
            // talent and fortress values are passed to AddMultValue unconditionally, so they count
            // only when they differ from 0 and 1.
            case GlobalModTypes.allGems:
                AchievementGroupData agdResourceGems = GM.GetAchievementData(999999);
                if (GM.player.IsAchievementComplete(agdResourceGems, 4))
                {
                    AddMultValue(agdResourceGems.GetTierBonus(4), Feature.achievements, agdResourceGems.groupName);
                }
                AddMultValue(GM.player.TalentBonusRollUp(GM.player.heroes, 3050, 0, 1), Feature.talents, "A Gem in the Rough Talent");
                AddMultValue(GM.player.fortress.GetFeatureUpgradeValue(403), Feature.fortress, "Fortress Upgrade 403");
                // An infinity-portal reward is a fixed 1.05 granted once the highest completed
                // wave on that map reaches the threshold. Here map 4 needs wave 20.
                if (GM.player.maps.GetMap(MapType.infinity, 4).highestWaveCompleted >= 20)
                {
                    AddMultValue(1.05, Feature.infinityPortals, "Infinity Portal 4 Reward");
                }
                break;
            case GlobalModTypes.allMullets:
                AchievementGroupData agdResourceMullets = GM.GetAchievementData(999999);
                if (GM.player.IsAchievementComplete(agdResourceMullets, 1))
                {
                    AddMultValue(agdResourceMullets.GetTierBonus(1), Feature.achievements, agdResourceMullets.groupName);
                }
                // allPrints below reads the same fortress feature upgrade value, so that one
                // upgrade feeds both stats.
                AddMultValue(GM.player.fortress.GetFeatureUpgradeValue(400), Feature.fortress, "Fortress Upgrade 400");
                AddMultValue(GM.player.TalentBonusRollUp(GM.player.heroes, 3013, 0, 1), Feature.talents, "Mulletation Master Talent");
                break;
            case GlobalModTypes.allOoze:
                AchievementGroupData agdResourceOoze = GM.GetAchievementData(999999);
                if (GM.player.IsAchievementComplete(agdResourceOoze, 5))
                {
                    AddMultValue(agdResourceOoze.GetTierBonus(5), Feature.achievements, agdResourceOoze.groupName);
                }
                // The ooze reward needs wave 40 on map 1, while the other portal rewards for
                // resources check wave 20.
                if (GM.player.maps.GetMap(MapType.infinity, 1).highestWaveCompleted >= 40)
                {
                    AddMultValue(1.05, Feature.infinityPortals, "Infinity Portal 1 Reward");
                }
                AddMultValue(GM.player.fortress.GetFeatureUpgradeValue(406), Feature.fortress, "Fortress Upgrade 406");
                break;
            case GlobalModTypes.allOre:
                AchievementGroupData agdResourceOre = GM.GetAchievementData(999999);
                if (GM.player.IsAchievementComplete(agdResourceOre, 3))
                {
                    AddMultValue(agdResourceOre.GetTierBonus(3), Feature.achievements, agdResourceOre.groupName);
                }
                AddMultValue(GM.player.TalentBonusRollUp(GM.player.heroes, 3040, 0, 1), Feature.talents, "Mining Rocks, Not Kicking Them Taelnt");
                if (GM.player.maps.GetMap(MapType.infinity, 3).highestWaveCompleted >= 20)
                {
                    AddMultValue(1.05, Feature.infinityPortals, "Infinity Portal 3 Reward");
                }
                AddMultValue(GM.player.fortress.GetFeatureUpgradeValue(402), Feature.fortress, "Fortress Upgrade 402");
                break;
            case GlobalModTypes.allPrints:
                AchievementGroupData agdResourcePrints = GM.GetAchievementData(999999);
                if (GM.player.IsAchievementComplete(agdResourcePrints, 7))
                {
                    AddMultValue(agdResourcePrints.GetTierBonus(7), Feature.achievements, agdResourcePrints.groupName);
                }
                AddMultValue(GM.player.fortress.GetFeatureUpgradeValue(400), Feature.fortress, "Fortress Upgrade 400");
                break;
            case GlobalModTypes.allRunestones:
                AchievementGroupData agdResourceRunestones = GM.GetAchievementData(999999);
                if (GM.player.IsAchievementComplete(agdResourceRunestones, 6))
                {
                    AddMultValue(agdResourceRunestones.GetTierBonus(6), Feature.achievements, agdResourceRunestones.groupName);
                }
                AddMultValue(GM.player.fortress.GetFeatureUpgradeValue(404), Feature.fortress, "Fortress Upgrade 404");
                AddMultValue(GM.player.TalentBonusRollUp(GM.player.heroes, 3060, 0, 1), Feature.talents, "Follow the Trail Talent");
                break;
            case GlobalModTypes.allTurds:
                AchievementGroupData agdResourceTurds = GM.GetAchievementData(999999);
                if (GM.player.IsAchievementComplete(agdResourceTurds, 8))
                {
                    AddMultValue(agdResourceTurds.GetTierBonus(8), Feature.achievements, agdResourceTurds.groupName);
                }
                AddMultValue(GM.player.fortress.GetFeatureUpgradeValue(407), Feature.fortress, "Fortress Upgrade 407");
                break;
            case GlobalModTypes.allWood:
                AchievementGroupData agdResourceWood = GM.GetAchievementData(999999);
                if (GM.player.IsAchievementComplete(agdResourceWood, 2))
                {
                    AddMultValue(agdResourceWood.GetTierBonus(2), Feature.achievements, agdResourceWood.groupName);
                }
                AddMultValue(GM.player.fortress.GetFeatureUpgradeValue(401), Feature.fortress, "Fortress Upgrade 401");
                AddMultValue(GM.player.TalentBonusRollUp(GM.player.heroes, 3030, 0, 1), Feature.talents, "Cutting Wood, Not Cheese");
                if (GM.player.maps.GetMap(MapType.infinity, 2).highestWaveCompleted >= 20)
                {
                    AddMultValue(1.05, Feature.infinityPortals, "Infinity Portal 2 Reward");
                }
                break;
            case GlobalModTypes.apothBrewCost:
                AchievementGroupData agdApothecaryVirtuoso2 = GM.GetAchievementData(5210);
                if (GM.player.IsAchievementComplete(agdApothecaryVirtuoso2, 3))
                {
                    AddMultValue(agdApothecaryVirtuoso2.GetTierBonus(3), Feature.achievements, agdApothecaryVirtuoso2.groupName);
                }
                break;
            case GlobalModTypes.apothBrewSpeed:
                AchievementGroupData agdPotionExpansionist2 = GM.GetAchievementData(5150);
                if (GM.player.IsAchievementComplete(agdPotionExpansionist2, 5))
                {
                    AddMultValue(agdPotionExpansionist2.GetTierBonus(5), Feature.achievements, agdPotionExpansionist2.groupName);
                }
                AchievementGroupData agdBrewing = GM.GetAchievementData(5230);
                if (GM.player.IsAchievementComplete(agdBrewing, 3))
                {
                    AddMultValue(agdBrewing.GetTierBonus(3), Feature.achievements, agdBrewing.groupName);
                }
                if (GM.player.IsAchievementComplete(agdBrewing, 6))
                {
                    AddMultValue(agdBrewing.GetTierBonus(6), Feature.achievements, agdBrewing.groupName);
                }
                break;
            case GlobalModTypes.apothDistillEff:
                AchievementGroupData agdTinctureTrader3 = GM.GetAchievementData(5160);
                if (GM.player.IsAchievementComplete(agdTinctureTrader3, 6))
                {
                    AddMultValue(agdTinctureTrader3.GetTierBonus(6), Feature.achievements, agdTinctureTrader3.groupName);
                }
                break;
            case GlobalModTypes.apothDistillSpeed:
                AchievementGroupData agdPotionCoinConnoisseur2 = GM.GetAchievementData(5140);
                if (GM.player.IsAchievementComplete(agdPotionCoinConnoisseur2, 5))
                {
                    AddMultValue(agdPotionCoinConnoisseur2.GetTierBonus(5), Feature.achievements, agdPotionCoinConnoisseur2.groupName);
                }
                break;
            case GlobalModTypes.apothCreditBonus:
                AchievementGroupData agdPotionCoinConnoisseur = GM.GetAchievementData(5140);
                if (GM.player.IsAchievementComplete(agdPotionCoinConnoisseur, 2))
                {
                    AddMultValue(agdPotionCoinConnoisseur.GetTierBonus(2), Feature.achievements, agdPotionCoinConnoisseur.groupName);
                }
                break;
            case GlobalModTypes.apothStockQty:
                AchievementGroupData agdPotionExpansionist = GM.GetAchievementData(5150);
                if (GM.player.IsAchievementComplete(agdPotionExpansionist, 2))
                {
                    AddMultValue(agdPotionExpansionist.GetTierBonus(2), Feature.achievements, agdPotionExpansionist.groupName);
                }
                break;
            case GlobalModTypes.apothPurchDiscount:
                AchievementGroupData agdTinctureTrader = GM.GetAchievementData(5160);
                if (GM.player.IsAchievementComplete(agdTinctureTrader, 3))
                {
                    AddMultValue(agdTinctureTrader.GetTierBonus(3), Feature.achievements, agdTinctureTrader.groupName);
                }
                break;
            case GlobalModTypes.apothStorageCost:
                AchievementGroupData agdTinctureTrader2 = GM.GetAchievementData(5160);
                if (GM.player.IsAchievementComplete(agdTinctureTrader2, 6))
                {
                    AddMultValue(agdTinctureTrader2.GetTierBonus(6), Feature.achievements, agdTinctureTrader2.groupName);
                }
                break;
            case GlobalModTypes.apothStorgeSpace:
                AchievementGroupData agdTinctureHoarder = GM.GetAchievementData(5190);
                if (GM.player.IsAchievementComplete(agdTinctureHoarder, 3))
                {
                    AddMultValue(agdTinctureHoarder.GetTierBonus(3), Feature.achievements, agdTinctureHoarder.groupName);
                }
                break;
            // This achievement tier goes in as a flat amount rather than a factor, so it shows
            // only in the additive total.
            case GlobalModTypes.apothUpgradePoints:
                AchievementGroupData agdApothecaryVirtuoso = GM.GetAchievementData(5210);
                if (GM.player.IsAchievementComplete(agdApothecaryVirtuoso, 6))
                {
                    AddAddValue(agdApothecaryVirtuoso.GetTierBonus(6), Feature.achievements, agdApothecaryVirtuoso.groupName);
                }
                break;
            // Three independent sources multiply together: one achievement tier, an artifactory
            // building upgrade effect and an artifact feature upgrade value.
            case GlobalModTypes.artifactPower:
                AchievementGroupData agdArtifactorsVictory = GM.GetAchievementData(6050);
                if (GM.player.IsAchievementComplete(agdArtifactorsVictory, 10))
                {
                    AddMultValue(agdArtifactorsVictory.GetTierBonus(10), Feature.achievements, agdArtifactorsVictory.groupName);
                }
                //base amt building upg 25 artifactory
                AddMultValue(GM.player.fortress.GetBuilding(25).GetBuildingUpgradeEffectAmount(4), Feature.fortress, "Artifactory Building Upgrade ID: 4");
                AddMultValue(GM.player.artifactory.GetFeatureUpgrade(1200).value, Feature.artifacts, "Artifact Feature Upgrade 1200");
                break;
            case GlobalModTypes.artChargeAll:
                AchievementGroupData agdArtifactorBreaker = GM.GetAchievementData(6050);
                if (resParticles.amount >= 700)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 700 Particles");
                }
                // Owning purchase 151 at all grants a fixed 1.1, however many copies were bought.
                if (GM.player.GetPurchase(151).purchased > 0)
                {
                    AddMultValue(1.1, Feature.mulleteria, "Dragon Mullet Purchase");
                }
                if (GM.player.IsAchievementComplete(agdArtifactorBreaker, 1))
                {
                    AddMultValue(agdArtifactorBreaker.GetTierBonus(1), Feature.achievements, agdArtifactorBreaker.groupName);
                }
                // The feature upgrade value and the building upgrade effect are both used as
                // returned, without inversion.
                AddMultValue(GM.player.artifactory.GetFeatureUpgrade(1000).value, Feature.artifacts, "Feature Upg Node 1000");
                AddMultValue(GM.player.fortress.GetBuilding(25).GetBuildingUpgradeEffectAmount(0), Feature.fortress, "Artifactory Building Upgrade ID: 0");
                break;
            case GlobalModTypes.artifactUpgCost:
                AchievementGroupData agdArtifactorCost = GM.GetAchievementData(6050);
                // Both artifact feature upgrade values are passed through as returned. Only the
                // achievement tier below is inverted.
                AddMultValue(GM.player.artifactory.GetFeatureUpgrade(204).value, Feature.artifacts, "Artifact Feature Upgrade 204");
                AddMultValue(GM.player.artifactory.GetFeatureUpgrade(404).value, Feature.artifacts, "Artifact Feature Upgrade 404");
                if (GM.player.IsAchievementComplete(agdArtifactorCost, 2))
                {
                    // Taking 1 over the tier bonus turns it into a reduction, so a tier bonus of
                    // 1.25 becomes a factor of 0.8.
                    AddMultValue(1 / agdArtifactorCost.GetTierBonus(2), Feature.achievements, agdArtifactorCost.groupName);
                }
                AddMultValue(GM.player.TalentBonusRollUp(GM.player.heroes, 1055, 0, 1), Feature.talents, "Combating Artiflation Talent");
                break;
            case GlobalModTypes.artSlotChargeSpeed:
                AddMultValue(GM.player.artifactory.GetFeatureUpgrade(203).value, Feature.artifacts, "Artifact Feature Upgrade 203");
                break;
            case GlobalModTypes.bazaarPurchQuality:
                AchievementGroupData agdMerchantMogul = GM.GetAchievementData(5240);
                if (GM.player.IsAchievementComplete(agdMerchantMogul, 3))
                {
                    AddMultValue(agdMerchantMogul.GetTierBonus(3), Feature.achievements, agdMerchantMogul.groupName);
                }
                break;
            case GlobalModTypes.bazaarPurchQuantity:
                AchievementGroupData agdMarketMaven = GM.GetAchievementData(5240);
                if (GM.player.IsAchievementComplete(agdMarketMaven, 5))
                {
                    AddMultValue(agdMarketMaven.GetTierBonus(5), Feature.achievements, agdMarketMaven.groupName);
                }
                break;
            case GlobalModTypes.bazaarPurchSelection:
                AchievementGroupData agdCustomerConnection = GM.GetAchievementData(5140);
                if (GM.player.IsAchievementComplete(agdCustomerConnection, 5))
                {
                    AddAddValue(agdCustomerConnection.GetTierBonus(5), Feature.achievements, agdCustomerConnection.groupName);
                }
                break;
            case GlobalModTypes.bazaarTradeResetSpeed:
                AchievementGroupData agdTradeTactics = GM.GetAchievementData(5240);
                if (GM.player.IsAchievementComplete(agdTradeTactics, 7))
                {
                    AddMultValue(agdTradeTactics.GetTierBonus(7), Feature.achievements, agdTradeTactics.groupName);
                }
                break;
            // Five sources can stack here: tiers from two achievement groups, a particle milestone
            // at 500, a blacksmith feature upgrade value and the inverted building effect.
            case GlobalModTypes.blacksmithAllCosts:
                AchievementGroupData agdSteelTrap = GM.GetAchievementData(5400);
                if (GM.player.IsAchievementComplete(agdSteelTrap, 6))
                {
                    AddMultValue(agdSteelTrap.GetTierBonus(6), Feature.achievements, agdSteelTrap.groupName);
                }

                AchievementGroupData agdMultitasker = GM.GetAchievementData(5100);
                if (GM.player.IsAchievementComplete(agdMultitasker, 2))
                {
                    AddMultValue(agdMultitasker.GetTierBonus(2), Feature.achievements, agdMultitasker.groupName);
                }
                if (resParticles.amount >= 500)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 500 Particles");
                }
                AddMultValue(GM.player.blacksmith.GetFeatureUpgValue(900), Feature.blacksmith, "Blacksmith Feature Upgrade 900");
                // The building upgrade effect is inverted into a reduction, so an effect of 1.25
                // contributes 0.8.
                AddMultValue(1/GM.blacksmithMgr.blacksmithBuilding.GetBuildingUpgradeEffectAmount(3), Feature.fortress, "Blacksmithery Building Upgrade");
                break;
            case GlobalModTypes.blessingPower:
                AchievementGroupData agdMythologyMaster = GM.GetAchievementData(9050);
                if (GM.player.IsAchievementComplete(agdMythologyMaster, 6))
                {
                    AddMultValue(agdMythologyMaster.GetTierBonus(6), Feature.achievements, agdMythologyMaster.groupName);
                }
                break;
            case GlobalModTypes.blessingCost:
                AchievementGroupData agdMythologyMaster3 = GM.GetAchievementData(9050);
                if (GM.player.IsAchievementComplete(agdMythologyMaster3, 2))
                {
                    AddMultValue(agdMythologyMaster3.GetTierBonus(2), Feature.achievements, agdMythologyMaster3.groupName);
                }
                break;
            case GlobalModTypes.blessingDuration:
                AchievementGroupData agdMythologyMaster2 = GM.GetAchievementData(9050);
                if (GM.player.IsAchievementComplete(agdMythologyMaster2, 11))
                {
                    AddMultValue(agdMythologyMaster2.GetTierBonus(11), Feature.achievements, agdMythologyMaster2.groupName);
                }
                if (GM.player.GetPurchase(192).purchased > 0)
                {
                    AddMultValue(1.1, Feature.mulleteria, "Dragon Mullet Purchase");
                }
                if (resParticles.amount >= 2000)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 2000 Particles");
                }
                break;
            // The prints stat takes one achievement tier and a talent roll-up across the player's
            // heroes.
            case GlobalModTypes.prints:
                AchievementGroupData agdResearchMateriagician = GM.GetAchievementData(999999);
                if (GM.player.IsAchievementComplete(agdResearchMateriagician, 7))
                {
                    AddMultValue(agdResearchMateriagician.GetTierBonus(7), Feature.achievements, agdResearchMateriagician.groupName);
                }
                AddMultValue(GM.player.TalentBonusRollUp(GM.player.heroes, 3070, 0, 1), Feature.talents, "Printing Press Talent");
                break;
            // buildSpeed below reads the same quest upgrade, so upgrade 72 feeds both building
            // stats.
            case GlobalModTypes.buildEfficiency:
                AchievementGroupData agdBuildingBuster = GM.GetAchievementData(3500);
                if (GM.player.IsAchievementComplete(agdBuildingBuster, 2))
                {
                    AddMultValue(agdBuildingBuster.GetTierBonus(2), Feature.achievements, agdBuildingBuster.groupName);
                }
                AddMultValue(GM.player.quester.GetQuestUpgrade(72).value, Feature.quests, "Quest Upgrade 72");
                break;
            // Every entry for buildingSpace is flat: 100 at 2250 particles, the fortress feature
            // upgrade value rounded to an int, and 50 for each copy of purchase 132. With two
            // copies, that last entry is 100.
            case GlobalModTypes.buildingSpace:
                if (resParticles.amount >= 2250)
                {
                    AddAddValue(100, Feature.particles, "Reaching 2250 Particles");
                }
                // Convert.ToInt32 rounds the double to the nearest integer, with halves going to
                // the even neighbour, so 2.5 becomes 2 and 3.5 becomes 4.
                AddAddValue(System.Convert.ToInt32(GM.player.fortress.GetFeatureUpgradeValue(200)), Feature.fortress, "Fortress Feature Upgrade");
                AddAddValue(50 * GM.player.GetPurchase(132).purchased, Feature.mulleteria, "Dragon Mullet Purchase");
                break;
            case GlobalModTypes.buildSpeed:
                if (resParticles.amount >= 300)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 300 Particles");
                }
                AddMultValue(GM.player.quester.GetQuestUpgrade(72).value, Feature.quests, "Quest Upgrade 72");
                if (GM.player.GetPurchase(57).purchased > 0)
                {
                    AddMultValue(1.1, Feature.mulleteria, "Dragon Mullet Purchase");
                }
                break;
            // Purchase 300 adds 1.05 here, a smaller fixed factor than the 1.1 that some other
            // purchases grant.
            case GlobalModTypes.compFoundrySpeed:
                if (resParticles.amount >= 5500)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 5500 Particles");
                }
                if (GM.player.GetPurchase(300).purchased > 0)
                {
                    AddMultValue(1.05, Feature.mulleteria, "Dragon Mullet Purchase");
                }
                //comp fdry bldg upgrade
                AddMultValue(GM.computingMgr.computingBuilding.GetBuildingUpgradeEffectAmount(0), Feature.fortress, "Command Center Building Upgrade");
                // As with xpActivity, each completed even tier from 2 to 10 adds its own factor
                // independently.
                AchievementGroupData agdFoundry = GM.GetAchievementData(11500);
                if (GM.player.IsAchievementComplete(agdFoundry, 2))
                {
                    AddMultValue(agdFoundry.GetTierBonus(2), Feature.achievements, agdFoundry.groupName);
                }
                if (GM.player.IsAchievementComplete(agdFoundry, 4))
                {
                    AddMultValue(agdFoundry.GetTierBonus(4), Feature.achievements, agdFoundry.groupName);
                }
                if (GM.player.IsAchievementComplete(agdFoundry, 6))
                {
                    AddMultValue(agdFoundry.GetTierBonus(6), Feature.achievements, agdFoundry.groupName);
                }
                if (GM.player.IsAchievementComplete(agdFoundry, 8))
                {
                    AddMultValue(agdFoundry.GetTierBonus(8), Feature.achievements, agdFoundry.groupName);
                }
                if (GM.player.IsAchievementComplete(agdFoundry, 10))
                {
                    AddMultValue(agdFoundry.GetTierBonus(10), Feature.achievements, agdFoundry.groupName);
                }
                AddMultValue(GM.player.quester.GetQuestUpgrade(1050).value, Feature.quests, "Quest Upgrade 1050");
                break;
            case GlobalModTypes.compComponentCost:
                // The component cost stat uses building upgrade effect 1 directly as a factor,
                // then adds even tiers 2 to 10 of its group and a quest upgrade.
                AddMultValue(GM.computingMgr.computingBuilding.GetBuildingUpgradeEffectAmount(1), Feature.fortress, "Command Center Building Upgrade");
                AchievementGroupData agdQuartermaster = GM.GetAchievementData(11510);
                if (GM.player.IsAchievementComplete(agdQuartermaster, 2))
                {
                    AddMultValue(agdQuartermaster.GetTierBonus(2), Feature.achievements, agdQuartermaster.groupName);
                }
                if (GM.player.IsAchievementComplete(agdQuartermaster, 4))
                {
                    AddMultValue(agdQuartermaster.GetTierBonus(4), Feature.achievements, agdQuartermaster.groupName);
                }
                if (GM.player.IsAchievementComplete(agdQuartermaster, 6))
                {
                    AddMultValue(agdQuartermaster.GetTierBonus(6), Feature.achievements, agdQuartermaster.groupName);
                }
                if (GM.player.IsAchievementComplete(agdQuartermaster, 8))
                {
                    AddMultValue(agdQuartermaster.GetTierBonus(8), Feature.achievements, agdQuartermaster.groupName);
                }
                if (GM.player.IsAchievementComplete(agdQuartermaster, 10))
                {
                    AddMultValue(agdQuartermaster.GetTierBonus(10), Feature.achievements, agdQuartermaster.groupName);
                }
                AddMultValue(GM.player.quester.GetQuestUpgrade(1055).value, Feature.quests, "Quest Upgrade 1055");
                break;
            // Global compute stacks building upgrade effect 3, a purchase, a particle milestone at
            // 8000 and a quest upgrade.
            case GlobalModTypes.compGlobalCompute:
                AddMultValue(GM.computingMgr.computingBuilding.GetBuildingUpgradeEffectAmount(3), Feature.fortress, "Command Center Building Upgrade");
                if (GM.player.GetPurchase(302).purchased > 0)
                {
                    AddMultValue(1.05, Feature.mulleteria, "Dragon Mullet Purchase");
                }
                if (resParticles.amount >= 8000)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 8000 Particles");
                }
                AddMultValue(GM.player.quester.GetQuestUpgrade(1065).value, Feature.quests, "Quest Upgrade 1065");
                break;
            // Mixes kinds: the purchase and the building effect are factors, while the quest
            // upgrade is a flat amount. This stat can therefore have a nonzero result in both
            // totals.
            case GlobalModTypes.compHeatThreshold:
                if (GM.player.GetPurchase(301).purchased > 0)
                {
                    AddMultValue(1.05, Feature.mulleteria, "Dragon Mullet Purchase");
                }
                AddMultValue(GM.computingMgr.computingBuilding.GetBuildingUpgradeEffectAmount(2), Feature.fortress, "Command Center Building Upgrade");
                AddAddValue(GM.player.quester.GetQuestUpgrade(1060).value, Feature.quests, "Quest Upgrade 1060");
                break;
            case GlobalModTypes.compUpgradeCost:
                AddMultValue(GM.computingMgr.computingBuilding.GetBuildingUpgradeEffectAmount(4), Feature.fortress, "Command Center Building Upgrade");
                break;
            case GlobalModTypes.craftCost:
                AddMultValue(GM.player.blacksmith.GetFeatureUpgValue(903), Feature.blacksmith, "Blacksmith Feature Upgrade 903");
                break;
            case GlobalModTypes.craftRarity:
                AchievementGroupData agdSteelTrap2 = GM.GetAchievementData(5400);
                if (GM.player.IsAchievementComplete(agdSteelTrap2, 4))
                {
                    AddMultValue(agdSteelTrap2.GetTierBonus(4), Feature.achievements, agdSteelTrap2.groupName);
                }
                AddMultValue(GM.player.blacksmith.GetFeatureUpgValue(800), Feature.blacksmith, "Blacksmith Feature Upgrade 800");
                break;
            case GlobalModTypes.craftingSpeed:
                AchievementGroupData agdSteelTrap3 = GM.GetAchievementData(5400);
                if (GM.player.IsAchievementComplete(agdSteelTrap3, 2))
                {
                    AddMultValue(agdSteelTrap3.GetTierBonus(2), Feature.achievements, agdSteelTrap3.groupName);
                }
                AddMultValue(GM.player.blacksmith.GetFeatureUpgValue(700), Feature.blacksmith, "Blacksmith Feature Upgrade 700");
                break;
            // Tiers 2 and 6 of one group each add a factor, followed by a blacksmith feature
            // upgrade value.
            case GlobalModTypes.discoveryProgress:
                AchievementGroupData agdSpecialtyBlacksmith = GM.GetAchievementData(5020);
                if (GM.player.IsAchievementComplete(agdSpecialtyBlacksmith, 2))
                {
                    AddMultValue(agdSpecialtyBlacksmith.GetTierBonus(2), Feature.achievements, agdSpecialtyBlacksmith.groupName);
                }
                if (GM.player.IsAchievementComplete(agdSpecialtyBlacksmith, 6))
                {
                    AddMultValue(agdSpecialtyBlacksmith.GetTierBonus(6), Feature.achievements, agdSpecialtyBlacksmith.groupName);
                }
                AddMultValue(GM.player.blacksmith.GetFeatureUpgValue(300), Feature.blacksmith, "Blacksmith Feature Upgrade 903");
                break;
            case GlobalModTypes.diveSpeed:
                AchievementGroupData agdTimeEscape = GM.GetAchievementData(9550);
                if (resParticles.amount >= 2500)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 2500 Particles");
                }
                if (GM.player.IsAchievementComplete(agdTimeEscape, 4))
                {
                    AddMultValue(agdTimeEscape.GetTierBonus(4), Feature.achievements, agdTimeEscape.groupName);
                }
                break;
            case GlobalModTypes.diveUpgPoints:
                AchievementGroupData agdDivingFeatus = GM.GetAchievementData(9550);
                if (GM.player.IsAchievementComplete(agdDivingFeatus, 8))
                {
                    AddMultValue(agdDivingFeatus.GetTierBonus(8), Feature.achievements, agdDivingFeatus.groupName);
                }
                break;
            case GlobalModTypes.dojoTrainSpeed:
                if (resParticles.amount >= 8500)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 8500 Particles");
                }
                break;
            // Uses a single building upgrade effect, passed through as a factor.
            case GlobalModTypes.dropChanceAll:
                AddMultValue(GM.player.fortress.GetBuilding(20).GetBuildingUpgradeEffectAmount(4), Feature.fortress, "Blacksmithery Building Upgrade 5");
                break;
            // Tiers 2, 4 and 7 of one group each add their own factor, and each is checked
            // independently of the others.
            case GlobalModTypes.dungeonCooldown:
                AchievementGroupData agdDungeonMetopologist = GM.GetAchievementData(1060);
                if (GM.player.IsAchievementComplete(agdDungeonMetopologist, 2))
                {
                    AddMultValue(agdDungeonMetopologist.GetTierBonus(2), Feature.achievements, agdDungeonMetopologist.groupName);
                }
                if (GM.player.IsAchievementComplete(agdDungeonMetopologist, 4))
                {
                    AddMultValue(agdDungeonMetopologist.GetTierBonus(4), Feature.achievements, agdDungeonMetopologist.groupName);
                }
                if (GM.player.IsAchievementComplete(agdDungeonMetopologist, 7))
                {
                    AddMultValue(agdDungeonMetopologist.GetTierBonus(7), Feature.achievements, agdDungeonMetopologist.groupName);
                }
                break;
            case GlobalModTypes.expedCost:
                if (resParticles.amount >= 700)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 700 Particles");
                }
                break;
            // Purchase 172 also feeds expedSpeed below, so owning it raises both stats by 1.05.
            case GlobalModTypes.expedMaxDistance:
                AchievementGroupData agdWorldWalker = GM.GetAchievementData(7050);
                if (GM.player.IsAchievementComplete(agdWorldWalker, 4))
                {
                    AddMultValue(agdWorldWalker.GetTierBonus(4), Feature.achievements, agdWorldWalker.groupName);
                }
                if (GM.player.GetPurchase(172).purchased > 0)
                {
                    AddMultValue(1.05, Feature.mulleteria, "Dragon Mullet Purchase");
                }
                break;
            case GlobalModTypes.expedSpeed:
                AchievementGroupData agdWorldWalker2 = GM.GetAchievementData(7050);
                if (GM.player.IsAchievementComplete(agdWorldWalker2, 7))
                {
                    AddMultValue(agdWorldWalker2.GetTierBonus(7), Feature.achievements, agdWorldWalker2.groupName);
                }
                if (GM.player.GetPurchase(172).purchased > 0)
                {
                    AddMultValue(1.05, Feature.mulleteria, "Dragon Mullet Purchase");
                }
                if (resParticles.amount >= 900)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 900 Particles");
                }
                break;
            case GlobalModTypes.expedSuccess:
                AchievementGroupData agdAdventureMaster = GM.GetAchievementData(7100);
                if (GM.player.IsAchievementComplete(agdAdventureMaster, 5))
                {
                    AddMultValue(agdAdventureMaster.GetTierBonus(5), Feature.achievements, agdAdventureMaster.groupName);
                }
                if (GM.player.IsAchievementComplete(agdAdventureMaster, 11))
                {
                    AddMultValue(agdAdventureMaster.GetTierBonus(11), Feature.achievements, agdAdventureMaster.groupName);
                }
                break;
            // Uses a single fortress feature upgrade value, which counts only when it is neither 0
            // nor 1.
            case GlobalModTypes.foremanLearnSpeed:
                AddMultValue(
                    GM.player.fortress.GetFeatureUpgradeValue(300), Feature.fortress, "Fortress Upgrade 300");
                break;
            case GlobalModTypes.freeRerollChance:
                AchievementGroupData agdMultitasker2 = GM.GetAchievementData(5100);
                if (GM.player.IsAchievementComplete(agdMultitasker2, 4))
                {
                    AddMultValue(agdMultitasker2.GetTierBonus(4), Feature.achievements, agdMultitasker2.groupName);
                }
                break;
            // An achievement tier plus a blacksmith feature upgrade. The other fusion stats below
            // follow the same shape with different tiers and upgrade ids.
            case GlobalModTypes.fusionCost:
                AchievementGroupData agdTheNuclearOption = GM.GetAchievementData(5300);
                if (GM.player.IsAchievementComplete(agdTheNuclearOption, 4))
                {
                    AddMultValue(agdTheNuclearOption.GetTierBonus(4), Feature.achievements, agdTheNuclearOption.groupName);
                }
                AddMultValue(GM.player.blacksmith.GetFeatureUpgValue(1101), Feature.blacksmith, "Blacksmith Feature Upgrade 1101");
                break;
            case GlobalModTypes.fusionQuality:
                AchievementGroupData agdTheNuclearOption2 = GM.GetAchievementData(5300);
                if (GM.player.IsAchievementComplete(agdTheNuclearOption2, 6))
                {
                    AddMultValue(agdTheNuclearOption2.GetTierBonus(6), Feature.achievements, agdTheNuclearOption2.groupName);
                }
                AchievementGroupData agdFusionGenius = GM.GetAchievementData(5500);
                // Tiers 2, 4 and 6 of this group are not read through GetTierBonus. Each completed
                // one adds a fixed 0.05 to one combined factor, so all three give a single 1.15
                // entry and two give 1.10.
                double fusionGeniusBonus = 1;
                if (GM.player.IsAchievementComplete(agdFusionGenius, 2))
                {
                    fusionGeniusBonus += 0.05;
                }
                if (GM.player.IsAchievementComplete(agdFusionGenius, 4))
                {
                    fusionGeniusBonus += 0.05;
                }
                if (GM.player.IsAchievementComplete(agdFusionGenius, 6))
                {
                    fusionGeniusBonus += 0.05;
                }
                // Skips the entry when no tier is complete, which matches what AddMultValue would
                // do with exactly 1.
                if(fusionGeniusBonus > 1)
                {
                    AddMultValue(fusionGeniusBonus, Feature.achievements, agdFusionGenius.groupName);
                }
                AddMultValue(GM.player.blacksmith.GetFeatureUpgValue(1200), Feature.blacksmith, "Blacksmith Feature Upgrade 1200");
                break;
            case GlobalModTypes.fusionRarity:
                AddMultValue(GM.player.blacksmith.GetFeatureUpgValue(1102), Feature.blacksmith, "Blacksmith Feature Upgrade 1102");
                break;
            case GlobalModTypes.fusionSpeed:
                AchievementGroupData agdTheNuclearOption3 = GM.GetAchievementData(5300);
                if (GM.player.IsAchievementComplete(agdTheNuclearOption3, 2))
                {
                    AddMultValue(agdTheNuclearOption3.GetTierBonus(2), Feature.achievements, agdTheNuclearOption3.groupName);
                }
                AddMultValue(GM.player.blacksmith.GetFeatureUpgValue(1100), Feature.blacksmith, "Blacksmith Feature Upgrade 1100");
                break;
            case GlobalModTypes.gardenEngineeringSpeed:
                AchievementGroupData agdTheFarmer = GM.GetAchievementData(11100);
                if (GM.player.IsAchievementComplete(agdTheFarmer, 4))
                {
                    AddMultValue(agdTheFarmer.GetTierBonus(4), Feature.achievements, agdTheFarmer.groupName);
                }
                if (resParticles.amount >= 4000)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 4000 Particles");
                }
                break;
            // Three separate achievement groups each contribute one tier, and each tier is a
            // separate factor.
            case GlobalModTypes.gardenHarvestAmount:
                AchievementGroupData agdPermaculture = GM.GetAchievementData(11050);
                if (GM.player.IsAchievementComplete(agdPermaculture, 4))
                {
                    AddMultValue(agdPermaculture.GetTierBonus(4), Feature.achievements, agdPermaculture.groupName);
                }
                AchievementGroupData agdHDA = GM.GetAchievementData(11060);
                if (GM.player.IsAchievementComplete(agdHDA, 2))
                {
                    AddMultValue(agdHDA.GetTierBonus(2), Feature.achievements, agdHDA.groupName);
                }
                AchievementGroupData agdVertFarm = GM.GetAchievementData(11070);
                if (GM.player.IsAchievementComplete(agdVertFarm, 6))
                {
                    AddMultValue(agdVertFarm.GetTierBonus(6), Feature.achievements, agdVertFarm.groupName);
                }
                break;
            case GlobalModTypes.gardenPrepTime:
                AchievementGroupData agdHDA2 = GM.GetAchievementData(11060);
                if (GM.player.IsAchievementComplete(agdHDA2, 4))
                {
                    AddMultValue(agdHDA2.GetTierBonus(4), Feature.achievements, agdHDA2.groupName);
                }
                AchievementGroupData agdVertFarm2 = GM.GetAchievementData(11070);
                if (GM.player.IsAchievementComplete(agdVertFarm2, 2))
                {
                    AddMultValue(agdVertFarm2.GetTierBonus(2), Feature.achievements, agdVertFarm2.groupName);
                }
                break;
            case GlobalModTypes.gardenReplantTime:
                AchievementGroupData agdTheFarmer2 = GM.GetAchievementData(11100);
                if (GM.player.IsAchievementComplete(agdTheFarmer2, 6))
                {
                    AddMultValue(agdTheFarmer2.GetTierBonus(6), Feature.achievements, agdTheFarmer2.groupName);
                }
                break;
            case GlobalModTypes.gardenSoilSturdiness:
                AchievementGroupData agdPermaculture2 = GM.GetAchievementData(11050);
                if (GM.player.IsAchievementComplete(agdPermaculture2, 6))
                {
                    AddMultValue(agdPermaculture2.GetTierBonus(6), Feature.achievements, agdPermaculture2.groupName);
                }
                break;
            case GlobalModTypes.heroHireCost:

                AchievementGroupData agdHeroFinder = GM.GetAchievementData(505);
                // The tavern building effect is inverted into a cost factor, so an effect of 1.1
                // gives about 0.909.
                AddMultValue(1 / GM.player.fortress.GetBuilding(55).GetBuildingUpgradeEffectAmount(2), Feature.fortress, "Tavern Building Upgrade");
                if (resParticles.amount >= 100)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 100 Particles");
                }
                AddMultValue(GM.player.fortress.GetFeatureUpgradeValue(1002), Feature.fortress, "Fortress Upgrade 1002");
                // Walks tiers 0 to 6 and stops at the first incomplete tier, so only an unbroken
                // run from tier 0 counts. With tiers 0, 1 and 2 complete and tier 3 not, three
                // inverted factors are added even if tier 4 is complete. Each tier adds its own
                // entry.
                for(int i = 0; i < 7; i++)
                {
                    if (GM.player.IsAchievementComplete(agdHeroFinder, i))
                    {
                        AddMultValue(1/agdHeroFinder.GetTierBonus(i), Feature.achievements, agdHeroFinder.groupName);
                    }
                    else
                    {
                        // Ends the loop early, so tiers after a missing one are never checked.
                        break;
                    }
                }
                break;
            case GlobalModTypes.heroRarity:
                AddMultValue(GM.player.fortress.GetFeatureUpgradeValue(1003), Feature.fortress, "Fortress Upgrade 1003");
                break;
            // The portal stats read building 15's upgrade effects by index: index 4 here and index
            // 3 for the entry cost below.
            case GlobalModTypes.infPortalEnemyGrowth:
                AchievementGroupData agdPowerCreep = GM.GetAchievementData(1500);
                if (GM.player.IsAchievementComplete(agdPowerCreep, 7))
                {
                    AddMultValue(agdPowerCreep.GetTierBonus(7), Feature.achievements, agdPowerCreep.groupName);
                }
                AddMultValue(GM.player.fortress.GetBuilding(15).GetBuildingUpgradeEffectAmount(4), Feature.fortress, "Portal Room Building Upgrade 4");
                break;
            case GlobalModTypes.infPortalEntryCost:
                AchievementGroupData agdPowerDown = GM.GetAchievementData(1500);
                if (GM.player.IsAchievementComplete(agdPowerDown, 2))
                {
                    AddMultValue(agdPowerDown.GetTierBonus(2), Feature.achievements, agdPowerDown.groupName);
                }
                AddMultValue(GM.player.fortress.GetFeatureUpgradeValue(2003), Feature.fortress, "Fortress Upgrade 2003");
                if (resParticles.amount >= 3500)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 3500 Particles");
                }
                AddMultValue(GM.player.fortress.GetBuilding(15).GetBuildingUpgradeEffectAmount(3), Feature.fortress, "Portal Room Building Upgrade 3");
                break;
            case GlobalModTypes.infPortalFewerEnemies:
                AchievementGroupData agdSoaringSpirit = GM.GetAchievementData(1500);
                if (GM.player.IsAchievementComplete(agdSoaringSpirit, 4))
                {
                    AddMultValue(agdSoaringSpirit.GetTierBonus(4), Feature.achievements, agdSoaringSpirit.groupName);
                }
                break;
            case GlobalModTypes.interventionPointRegen:
                if (resParticles.amount >= 1000)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 1000 Particles");
                }
                break;
            case GlobalModTypes.itemEffectiveness:
                AchievementGroupData agdItemThrower = GM.GetAchievementData(2100);
                if (GM.player.IsAchievementComplete(agdItemThrower, 3))
                {
                    AddMultValue(agdItemThrower.GetTierBonus(3), Feature.achievements, agdItemThrower.groupName);
                }
                break;
            case GlobalModTypes.itemDupeChance:
                AchievementGroupData agdItemStorm = GM.GetAchievementData(2200);
                if (GM.player.IsAchievementComplete(agdItemStorm, 4))
                {
                    AddMultValue(agdItemStorm.GetTierBonus(4), Feature.achievements, agdItemStorm.groupName);
                }
                break;
            case GlobalModTypes.mathFragments:
                AchievementGroupData agdMathEnthusiasis = GM.GetAchievementData(999999);
                if (GM.player.IsAchievementComplete(agdMathEnthusiasis, 10))
                {
                    AddMultValue(agdMathEnthusiasis.GetTierBonus(10), Feature.achievements, agdMathEnthusiasis.groupName);
                }
                break;
            case GlobalModTypes.platMulletChance:
                AchievementGroupData agdMathematical = GM.GetAchievementData(999999);
                if (GM.player.IsAchievementComplete(agdMathematical, 9))
                {
                    AddMultValue(agdMathematical.GetTierBonus(9), Feature.achievements, agdMathematical.groupName);
                }
                break;
            // Tier 4 of one group and tiers 6, 8 and 10 of another each add a factor.
            case GlobalModTypes.prestigePoints:
                AchievementGroupData agdMissionTimer = GM.GetAchievementData(700);
                if (GM.player.IsAchievementComplete(agdMissionTimer, 4))
                {
                    AddMultValue(agdMissionTimer.GetTierBonus(4), Feature.achievements, agdMissionTimer.groupName);
                }
                AchievementGroupData agdEndlessVictory = GM.GetAchievementData(710);
                if (GM.player.IsAchievementComplete(agdEndlessVictory, 6))
                {
                    AddMultValue(agdEndlessVictory.GetTierBonus(6), Feature.achievements, agdEndlessVictory.groupName);
                }
                if (GM.player.IsAchievementComplete(agdEndlessVictory, 8))
                {
                    AddMultValue(agdEndlessVictory.GetTierBonus(8), Feature.achievements, agdEndlessVictory.groupName);
                }
                if (GM.player.IsAchievementComplete(agdEndlessVictory, 10))
                {
                    AddMultValue(agdEndlessVictory.GetTierBonus(10), Feature.achievements, agdEndlessVictory.groupName);
                }
                break;
            // The quest stats from here draw on achievement groups 250, 251 and 252, each stat
            // using its own tiers of them.
            case GlobalModTypes.questExtraRewardsChance:
                AchievementGroupData agdFountainer = GM.GetAchievementData(252);
                if (GM.player.IsAchievementComplete(agdFountainer, 11))
                {
                    AddMultValue(agdFountainer.GetTierBonus(11), Feature.achievements, agdFountainer.groupName);
                }
                break;
            case GlobalModTypes.questFlushRegenSpeed:
                AddMultValue(GM.player.quester.GetQuestUpgrade(20).value, Feature.quests, "Quest Upgrade 20");
                AchievementGroupData agdFountainer2 = GM.GetAchievementData(252);
                if (GM.player.IsAchievementComplete(agdFountainer2, 9))
                {
                    AddMultValue(agdFountainer2.GetTierBonus(9), Feature.achievements, agdFountainer2.groupName);
                }
                break;
            case GlobalModTypes.questNewGenChance:
                AchievementGroupData agdDoubleFountain = GM.GetAchievementData(250);
                if (GM.player.IsAchievementComplete(agdDoubleFountain, 3))
                {
                    AddMultValue(agdDoubleFountain.GetTierBonus(3), Feature.achievements, agdDoubleFountain.groupName);
                }
                AchievementGroupData agdTripleFountain = GM.GetAchievementData(251);
                if (GM.player.IsAchievementComplete(agdTripleFountain, 3))
                {
                    AddMultValue(agdTripleFountain.GetTierBonus(3), Feature.achievements, agdTripleFountain.groupName);
                }
                AchievementGroupData agdFountainer3 = GM.GetAchievementData(252);
                if (GM.player.IsAchievementComplete(agdFountainer3, 10))
                {
                    AddMultValue(agdFountainer3.GetTierBonus(10), Feature.achievements, agdFountainer3.groupName);
                }
                break;
            case GlobalModTypes.questRarity:
                AchievementGroupData agdDoubleFountain2 = GM.GetAchievementData(250);
                if (resParticles.amount >= 3750)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 3750 Particles");
                }
                if (GM.player.IsAchievementComplete(agdDoubleFountain2, 5))
                {
                    AddMultValue(agdDoubleFountain2.GetTierBonus(5), Feature.achievements, agdDoubleFountain2.groupName);
                }
                AchievementGroupData agdTripleFountain2 = GM.GetAchievementData(251);
                if (GM.player.IsAchievementComplete(agdTripleFountain2, 5))
                {
                    AddMultValue(agdTripleFountain2.GetTierBonus(5), Feature.achievements, agdTripleFountain2.groupName);
                }
                AchievementGroupData agdFountainer4 = GM.GetAchievementData(252);
                if (GM.player.IsAchievementComplete(agdFountainer4, 5))
                {
                    AddMultValue(agdFountainer4.GetTierBonus(5), Feature.achievements, agdFountainer4.groupName);
                }
                if (GM.player.IsAchievementComplete(agdFountainer4, 8))
                {
                    AddMultValue(agdFountainer4.GetTierBonus(8), Feature.achievements, agdFountainer4.groupName);
                }
                break;
            // The quest upgrade is added before any achievement tier, and its value counts only
            // when it is neither 0 nor 1.
            case GlobalModTypes.questRequirements:
                AchievementGroupData agdDoubleFountain3 = GM.GetAchievementData(250);

                AddMultValue(GM.player.quester.GetQuestUpgrade(7).value, Feature.quests, "Quest Upgrade 7");
                if (GM.player.IsAchievementComplete(agdDoubleFountain3, 7))
                {
                    AddMultValue(agdDoubleFountain3.GetTierBonus(7), Feature.achievements, agdDoubleFountain3.groupName);
                }
                AchievementGroupData agdTripleFountain3 = GM.GetAchievementData(251);
                if (GM.player.IsAchievementComplete(agdTripleFountain3, 7))
                {
                    AddMultValue(agdTripleFountain3.GetTierBonus(7), Feature.achievements, agdTripleFountain3.groupName);
                }
                AchievementGroupData agdFountainer5 = GM.GetAchievementData(252);
                if (GM.player.IsAchievementComplete(agdFountainer5, 3))
                {
                    AddMultValue(agdFountainer5.GetTierBonus(3), Feature.achievements, agdFountainer5.groupName);
                }
                if (GM.player.IsAchievementComplete(agdFountainer5, 7))
                {
                    AddMultValue(agdFountainer5.GetTierBonus(7), Feature.achievements, agdFountainer5.groupName);
                }
                break;
            // Relic stats pair a reliquary feature upgrade value with an upgrade effect of
            // building 50. Effect 0 feeds both this stat and relicEquipCooldown, and effect 4
            // feeds both relicPower and relicProduction.
            case GlobalModTypes.relicActivateCooldown:
                AchievementGroupData agdAcolyteDefoliation = GM.GetAchievementData(13100);
                AddMultValue(GM.player.reliquary.GetFeatureUpgradeValue(200), Feature.relics, "Relic Feature Upgrade 200");
                AddMultValue(GM.player.fortress.GetBuilding(50).GetBuildingUpgradeEffectAmount(0), Feature.fortress, "Fortress Bldg 50, Upg 0");
                if (GM.player.IsAchievementComplete(agdAcolyteDefoliation, 4))
                {
                    AddMultValue(agdAcolyteDefoliation.GetTierBonus(4), Feature.achievements, agdAcolyteDefoliation.groupName);
                }

                break;
            case GlobalModTypes.relicTriggerTime:
                AchievementGroupData agdAcolyteDefoliation2 = GM.GetAchievementData(13100);
                AddMultValue(GM.player.reliquary.GetFeatureUpgradeValue(101), Feature.relics, "Relic Feature Upgrade 101");
                AddMultValue(GM.player.fortress.GetBuilding(50).GetBuildingUpgradeEffectAmount(2), Feature.fortress, "Fortress Bldg 50, Upg 2");
                if (GM.player.IsAchievementComplete(agdAcolyteDefoliation2, 8))
                {
                    AddMultValue(agdAcolyteDefoliation2.GetTierBonus(8), Feature.achievements, agdAcolyteDefoliation2.groupName);
                }
                break;
            // Relic charge can stack five factors: a feature upgrade, a building effect, a
            // purchase, an achievement tier and a particle milestone at 7500.
            case GlobalModTypes.relicCharge:
                AchievementGroupData agdTensionTransformer = GM.GetAchievementData(13110);
                AddMultValue(GM.player.reliquary.GetFeatureUpgradeValue(311), Feature.relics, "Relic Feature Upgrade 311");
                AddMultValue(GM.player.fortress.GetBuilding(50).GetBuildingUpgradeEffectAmount(3), Feature.fortress, "Fortress Bldg 50, Upg 3");
                if (GM.player.GetPurchase(241).purchased > 0)
                {
                    AddMultValue(1.05, Feature.mulleteria, "Dragon Mullet Purchase");
                }
                if (GM.player.IsAchievementComplete(agdTensionTransformer, 8))
                {
                    AddMultValue(agdTensionTransformer.GetTierBonus(8), Feature.achievements, agdTensionTransformer.groupName);
                }
                if (resParticles.amount >= 7500)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 7500 Particles");
                }
                break;
            case GlobalModTypes.relicDrawbackReduce:
                AchievementGroupData agdDrawbackDrainer = GM.GetAchievementData(13200);
                AddMultValue(GM.player.reliquary.GetFeatureUpgradeValue(211), Feature.relics, "Relic Feature Upgrade 211");
                if (GM.player.GetPurchase(242).purchased > 0)
                {
                    AddMultValue(1.05, Feature.mulleteria, "Dragon Mullet Purchase");
                }
                if (GM.player.IsAchievementComplete(agdDrawbackDrainer, 4))
                {
                    AddMultValue(agdDrawbackDrainer.GetTierBonus(4), Feature.achievements, agdDrawbackDrainer.groupName);
                }
                break;
            case GlobalModTypes.relicEquipCooldown:
                AchievementGroupData agdTensionTransformer2 = GM.GetAchievementData(13110);
                AddMultValue(GM.player.reliquary.GetFeatureUpgradeValue(300), Feature.relics, "Relic Feature Upgrade 300");
                AddMultValue(GM.player.fortress.GetBuilding(50).GetBuildingUpgradeEffectAmount(0), Feature.fortress, "Fortress Bldg 50, Upg 0");
                if (GM.player.IsAchievementComplete(agdTensionTransformer2, 4))
                {
                    AddMultValue(agdTensionTransformer2.GetTierBonus(4), Feature.achievements, agdTensionTransformer2.groupName);
                }
                break;
            case GlobalModTypes.relicPower:
                AchievementGroupData agdDrawbackDrainer2 = GM.GetAchievementData(13200);
                AddMultValue(GM.player.reliquary.GetFeatureUpgradeValue(313), Feature.relics, "Relic Feature Upgrade 313");
                AddMultValue(GM.player.fortress.GetBuilding(50).GetBuildingUpgradeEffectAmount(4), Feature.fortress, "Fortress Bldg 50, Upg 4");
                if (GM.player.IsAchievementComplete(agdDrawbackDrainer2, 8))
                {
                    AddMultValue(agdDrawbackDrainer2.GetTierBonus(8), Feature.achievements, agdDrawbackDrainer2.groupName);
                }
                break;
            case GlobalModTypes.relicProduction:
                AchievementGroupData agdChargedDetox = GM.GetAchievementData(13210);
                AddMultValue(GM.player.reliquary.GetFeatureUpgradeValue(213), Feature.relics, "Relic Feature Upgrade 213");
                AddMultValue(GM.player.fortress.GetBuilding(50).GetBuildingUpgradeEffectAmount(4), Feature.fortress, "Fortress Bldg 50, Upg 4");
                if (GM.player.IsAchievementComplete(agdChargedDetox, 9))
                {
                    AddMultValue(agdChargedDetox.GetTierBonus(9), Feature.achievements, agdChargedDetox.groupName);
                }
                break;
            // Odd tiers 1 to 7 each add a flat amount, so this stat appears only in the additive
            // total. All four complete gives four flat entries summed.
            case GlobalModTypes.relicUpgPoints:
                AchievementGroupData agdRelicTinker = GM.GetAchievementData(13210);
                if (GM.player.IsAchievementComplete(agdRelicTinker, 1))
                {
                    AddAddValue(agdRelicTinker.GetTierBonus(1), Feature.achievements, agdRelicTinker.groupName);
                }
                if (GM.player.IsAchievementComplete(agdRelicTinker, 3))
                {
                    AddAddValue(agdRelicTinker.GetTierBonus(3), Feature.achievements, agdRelicTinker.groupName);
                }
                if (GM.player.IsAchievementComplete(agdRelicTinker, 5))
                {
                    AddAddValue(agdRelicTinker.GetTierBonus(5), Feature.achievements, agdRelicTinker.groupName);
                }
                if (GM.player.IsAchievementComplete(agdRelicTinker, 7))
                {
                    AddAddValue(agdRelicTinker.GetTierBonus(7), Feature.achievements, agdRelicTinker.groupName);
                }
                break;
            case GlobalModTypes.rerollQuality:
                AchievementGroupData agdMultitasker3 = GM.GetAchievementData(5100);
                if (GM.player.IsAchievementComplete(agdMultitasker3, 6))
                {
                    AddMultValue(agdMultitasker3.GetTierBonus(6), Feature.achievements, agdMultitasker3.groupName);
                }
                break;
            case GlobalModTypes.researchEfficiency:
                AchievementGroupData agdResearchExpedition = GM.GetAchievementData(8050);
                if (GM.player.IsAchievementComplete(agdResearchExpedition, 6))
                {
                    AddMultValue(agdResearchExpedition.GetTierBonus(6), Feature.achievements, agdResearchExpedition.groupName);
                }
                if (GM.player.GetPurchase(181).purchased > 0)
                {
                    AddMultValue(1.05, Feature.mulleteria, "Dragon Mullet Purchase");
                }
                break;
            // Unlike the fixed 1.05 or 1.1 purchase bonuses elsewhere, this factor scales with the
            // count: 1 plus 0.25 per copy. Two copies give 1.5, and with none no entry is made.
            case GlobalModTypes.researchReservesCap:
                Purchase purchReservesUp = GM.player.GetPurchase(182);
                if (purchReservesUp.purchased > 0)
                {
                    AddMultValue(1 + (purchReservesUp.purchased * 0.25), Feature.mulleteria, "Dragon Mullet Purchase");
                }
                break;
            // Purchase 181 also feeds researchEfficiency above, so one purchase raises both stats
            // by 1.05.
            case GlobalModTypes.researchSpeed:
                AchievementGroupData agdResearchExpedition2 = GM.GetAchievementData(8050);
                if (GM.player.IsAchievementComplete(agdResearchExpedition2, 5))
                {
                    AddMultValue(agdResearchExpedition2.GetTierBonus(5), Feature.achievements, agdResearchExpedition2.groupName);
                }
                if (GM.player.GetPurchase(181).purchased > 0)
                {
                    AddMultValue(1.05, Feature.mulleteria, "Dragon Mullet Purchase");
                }
                if (resParticles.amount >= 1250)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 1250 Particles");
                }
                break;
            case GlobalModTypes.resourceCap:
                AddMultValue(GM.player.fortress.GetFeatureUpgradeValue(1021), Feature.fortress, "Fortress Upgrade 1021");
                break;
            case GlobalModTypes.secretMapDiscoveryChance:
                AchievementGroupData agdUptime = GM.GetAchievementData(1070);
                if (GM.player.IsAchievementComplete(agdUptime, 2))
                {
                    AddMultValue(agdUptime.GetTierBonus(2), Feature.achievements, agdUptime.groupName);
                }
                AddMultValue(GM.player.fortress.GetFeatureUpgradeValue(1070), Feature.fortress, "Fortress Upgrade 1070");
                break;
            case GlobalModTypes.secretMapEnemyNerf:
                AchievementGroupData agdUptime2 = GM.GetAchievementData(1070);
                if (GM.player.IsAchievementComplete(agdUptime2, 7))
                {
                    AddMultValue(agdUptime2.GetTierBonus(7), Feature.achievements, agdUptime2.groupName);
                }
                break;
            case GlobalModTypes.secretMapTravelSpeed:
                AchievementGroupData agdUptime4 = GM.GetAchievementData(1070);
                if (GM.player.IsAchievementComplete(agdUptime4, 4))
                {
                    AddMultValue(agdUptime4.GetTierBonus(4), Feature.achievements, agdUptime4.groupName);
                }
                // The portal room upgrade's raw effectAmount is used only once its level is above
                // 0. At level 0 it is skipped outright rather than left to the 0 or 1 filter.
                BuildingUpgrade buildingUpgradeTravelSpeed = GM.player.fortress.GetBuilding(15).GetBuildingUpgrade(2);
                if (buildingUpgradeTravelSpeed.level > 0)
                {
                    AddMultValue(buildingUpgradeTravelSpeed.effectAmount, Feature.fortress, "Portal Room Building Upgrade");
                }
                break;
            case GlobalModTypes.workerEffectiveness:
                AddMultValue(GM.player.fortress.GetFeatureUpgradeValue(102), Feature.fortress, "Fortress Upgrade 102");
                break;
            case GlobalModTypes.workerGainTime:
                AddMultValue(GM.player.quester.GetQuestUpgrade(76).value, Feature.quests, "Quest Upgrade 76");
                break;
            // Both sources are flat amounts added to the additive total.
            case GlobalModTypes.workerMax:
                AddAddValue(GM.player.fortress.GetFeatureUpgradeValue(2021), Feature.fortress, "Fortress Upgrade 2021");
                AddAddValue(GM.player.quester.GetQuestUpgrade(74).value, Feature.quests, "Quest Upgrade 74");
                break;
            case GlobalModTypes.studyEffect:
                AddMultValue(GM.libraryMgr.libraryBldg.GetBuildingUpgradeEffectAmount(4), Feature.fortress, "Libary Bldg Upg 4");
                break;
            case GlobalModTypes.studySpeed:
                if (resParticles.amount >= 3250)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 3250 Particles");
                }
                if (GM.player.GetPurchase(200).purchased > 0)
                {
                    AddMultValue(1.1, Feature.mulleteria, "Dragon Mullet Purchase");
                }
                break;
            // Talent points are all flat: 20 at 4500 particles, the training hall upgrade effect
            // rounded to an int, a quest upgrade value, and 25 once infinity map 4 reaches wave
            // 30.
            case GlobalModTypes.talentPoints:
                if (resParticles.amount >= 4500)
                {
                    AddAddValue(20, Feature.particles, "Reaching 4500 Particles");
                }
                AddAddValue(System.Convert.ToInt32(GM.player.fortress.GetBuilding(65).GetBuildingUpgradeEffectAmount(3, true)), Feature.fortress, "Training Hall Building Upgrade");
                AddAddValue(GM.player.quester.GetQuestUpgrade(55).value, Feature.quests, "Quest Upgrade 55");
                if (GM.player.maps.GetMap(MapType.infinity, 4).highestWaveCompleted >= 30)
                {
                    AddAddValue(25, Feature.infinityPortals, "Infinity Portal 4 Reward");
                }
                break;
            // Each completed tier among 6, 8 and 10 is inverted into its own reduction factor, so
            // a tier bonus of 1.2 contributes about 0.833.
            case GlobalModTypes.trialDifficulty:
                AchievementGroupData agdMissionTimer2 = GM.GetAchievementData(700);
                if (GM.player.IsAchievementComplete(agdMissionTimer2, 6))
                {
                    AddMultValue(1 / agdMissionTimer2.GetTierBonus(6), Feature.achievements, agdMissionTimer2.groupName);
                }
                if (GM.player.IsAchievementComplete(agdMissionTimer2, 8))
                {
                    AddMultValue(1 / agdMissionTimer2.GetTierBonus(8), Feature.achievements, agdMissionTimer2.groupName);
                }
                if (GM.player.IsAchievementComplete(agdMissionTimer2, 10))
                {
                    AddMultValue(1 / agdMissionTimer2.GetTierBonus(10), Feature.achievements, agdMissionTimer2.groupName);
                }
                break;
            case GlobalModTypes.xpClass:
                AchievementGroupData agdClassroomColossus = GM.GetAchievementData(530);
                if (resParticles.amount >= 6500)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 6500 Particles");
                }

                if (GM.player.IsAchievementComplete(agdClassroomColossus, 2))
                {
                    AddMultValue(agdClassroomColossus.GetTierBonus(2), Feature.achievements, agdClassroomColossus.groupName);
                }
                if (GM.player.IsAchievementComplete(agdClassroomColossus, 5))
                {
                    AddMultValue(agdClassroomColossus.GetTierBonus(5), Feature.achievements, agdClassroomColossus.groupName);
                }
                if (GM.player.IsAchievementComplete(agdClassroomColossus, 8))
                {
                    AddMultValue(agdClassroomColossus.GetTierBonus(8), Feature.achievements, agdClassroomColossus.groupName);
                }
                break;
            // A particle milestone at 5000 and tiers 3 and 7 of one group each add a factor.
            case GlobalModTypes.xpFaction:
                AchievementGroupData agdFactionist = GM.GetAchievementData(450);
                if (resParticles.amount >= 5000)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 5500 Particles");
                }
                if (GM.player.IsAchievementComplete(agdFactionist, 3))
                {
                    AddMultValue(agdFactionist.GetTierBonus(3), Feature.achievements, agdFactionist.groupName);
                }
                if (GM.player.IsAchievementComplete(agdFactionist, 7))
                {
                    AddMultValue(agdFactionist.GetTierBonus(7), Feature.achievements, agdFactionist.groupName);
                }

                break;
            // Only a particle milestone at 600 is stat-specific here, and the rest comes from the
            // feature blocks.
            case GlobalModTypes.xpHero:
                if (resParticles.amount >= 600)
                {
                    AddMultValue(1.05, Feature.particles, "Reaching 600 Particles");
                }
                break;
        }
    }
    /// <summary>
    /// Folds the current entries into one total, and the argument picks which. Additive sums the
    /// flat entries into calcAddValue, multiplicative multiplies the mult entries into
    /// calcMultValue, and any other IncreaseType leaves both unchanged. The total not chosen keeps
    /// whatever an earlier call left.
    /// </summary>
    public void DetermineBonusValue(IncreaseType modType)
    {
        if (modType == IncreaseType.additive)
        {
            // Example: flat entries of 100 and 50 alongside a mult entry of 1.2 give calcAddValue
            // 150, and the 1.2 is ignored here.
            double addValue = 0;
            foreach(ModEntry modEntry in values)
            {
                if(modEntry.modType == ModType.flat)
                {
                    addValue += modEntry.value;
                }
            }
            calcAddValue = addValue;
        }else if(modType ==  IncreaseType.multiplicative)
        {
            // Starting at 1 makes an empty list give no change. Entries of 1.1 and 1.2 give 1.32,
            // and a 0.8 entry would bring that to 1.056.
            double multValue = 1;
            foreach (ModEntry modEntry in values)
            {
                // Repeats the zero check from AddMultValue, so an entry of 0 placed straight into
                // the public list still cannot zero the product.
                if (modEntry.value != 0 && modEntry.modType == ModType.mult)
                {
                    multValue *= modEntry.value;
                }
            }
            calcMultValue = multValue;
        }
    }

    //determine the flat bonus so the user doesn't need to do any math
    public double GetAddValue(bool update, GameManager GM)
    {
        // With update false, GM is not used and the sum comes from the entries the last BuildValue
        // left. Feature-block flat entries exist only after a flat build, while flat entries from
        // the switch appear after either kind.
        if (update)
        {
            BuildValue(GM, ModType.flat);
        }
        DetermineBonusValue(IncreaseType.additive);
        return calcAddValue;
    }
    /// <summary>
    /// Returns the combined factor for this stat, rebuilding the list for mult sources first when
    /// update is set. The product is always recomputed from the entries before softcapping, so
    /// repeated calls apply the softcap to the same raw product instead of shrinking an already
    /// capped value again.
    /// </summary>
    public double GetMultValue(bool update, GameManager GM)
    {
        if (update)
        {
            BuildValue(GM, ModType.mult);
        }
        DetermineBonusValue(IncreaseType.multiplicative);
        // Must follow DetermineBonusValue. If it ran earlier, the raw product would overwrite its
        // result.
        SoftcapValue();
        return calcMultValue;
    }

    /// <summary>
    /// Restores the neutral state: no entries, a sum of 0 and a product of 1. softcapped is left as
    /// it is and is cleared by the next SoftcapValue.
    /// </summary>
    public void ResetValue()
    {
        values.Clear();
        calcAddValue = 0;
        calcMultValue = 1;
    }

    /// <summary>
    /// Bends large products down for the listed stats. Each group has a threshold T, and only the
    /// part above T − 1 is raised to a power below 1 and then added back onto T − 1. At exactly T
    /// the result equals T, so the curve meets the uncapped one with no jump. Values at or below T,
    /// including reductions below 1, are untouched, and stats not listed are never capped.
    /// </summary>
    public void SoftcapValue()
    {
        softcapped = false;
        switch (modifier)
        {
            case GlobalModTypes.workerEffectiveness:
            case GlobalModTypes.artifactPower:
            case GlobalModTypes.researchPower:
            case GlobalModTypes.studyEffect:
            case GlobalModTypes.dojoActivitySpeed:
            case GlobalModTypes.factionBoost:
            case GlobalModTypes.gardenGrowthCycleTime:
            case GlobalModTypes.relicPower:
            case GlobalModTypes.relicDrawbackReduce:
                // Threshold 2, with power 0.7 on the excess above 1. Example: 3 becomes 1 + 2^0.7
                // ≈ 2.62, and 5 becomes 1 + 4^0.7 ≈ 3.64.
                if (calcMultValue > 2)
                {
                    softcapped = true;
                    double value = calcMultValue - 1;
                    value = Math.Pow(value, 0.7);
                    calcMultValue = 1 + value;
                }
                break;
            case GlobalModTypes.xpFeature:
            case GlobalModTypes.xpActivity:
            case GlobalModTypes.xpSkill:
            case GlobalModTypes.xpFaction:
            case GlobalModTypes.xpClass:
            case GlobalModTypes.researchEfficiency:
            case GlobalModTypes.blessingPower:
            case GlobalModTypes.relicTriggerTime:
                // Threshold 3, with power 0.8 on the excess above 2. Example: 5 becomes 2 + 3^0.8
                // ≈ 4.41.
                if (calcMultValue > 3)
                {
                    softcapped = true;
                    double value = calcMultValue - 2;
                    value = Math.Pow(value, 0.8);
                    calcMultValue = 2 + value;
                }
                break;
            case GlobalModTypes.allBlacksmithResources:
            case GlobalModTypes.buildSpeed:
            case GlobalModTypes.buildEfficiency:
            case GlobalModTypes.blacksmithAllCosts:
            case GlobalModTypes.artifactUpgCost:
            case GlobalModTypes.expedSpeed:
            case GlobalModTypes.researchSpeed:
            case GlobalModTypes.blessingDuration:
            case GlobalModTypes.blessingCost:
                // Threshold 5, with power 0.8 on the excess above 4. Example: 7 becomes 4 + 3^0.8
                // ≈ 6.41. Cost and duration stats in this group are bent the same way, and only
                // their products above 5 change.
                if (calcMultValue > 5)
                {
                    softcapped = true;
                    double value = calcMultValue - 4;
                    value = Math.Pow(value, 0.8);
                    calcMultValue = 4 + value;
                }
                break;
            case GlobalModTypes.xpHero:
            case GlobalModTypes.artChargeAll:
            case GlobalModTypes.studySpeed:
            case GlobalModTypes.gardenHarvestAmount:
            case GlobalModTypes.gardenEngineeringSpeed:
            case GlobalModTypes.gardenPrepTime:
            case GlobalModTypes.gardenReplantTime:
            case GlobalModTypes.dojoTrainSpeed:
                // Threshold 10, with power 0.8 on the excess above 9. Example: 12 becomes 9 +
                // 3^0.8 ≈ 11.41.
                if (calcMultValue > 10)
                {
                    softcapped = true;
                    double value = calcMultValue - 9;
                    value = Math.Pow(value, 0.8);
                    calcMultValue = 9 + value;
                }
                break;
            case GlobalModTypes.craftingSpeed:
            case GlobalModTypes.fusionSpeed:
            case GlobalModTypes.diveSpeed:
                // Threshold 30, with power 0.8 on the excess above 29. Example: 33 becomes 29 +
                // 4^0.8 ≈ 32.03.
                if (calcMultValue > 30)
                {
                    softcapped = true;
                    double value = calcMultValue - 29;
                    value = Math.Pow(value, 0.8);
                    calcMultValue = 29 + value;
                }
                break;
        }
    }

}
