/*
 * Holds the definitions of the skill-tree upgrade nodes for four features and hands them out by
 * feature and numeric id. GetFeatureUpgradeData picks a per-feature lookup by the Feature value.
 * Each lookup builds a new FeatureUpgradeData from a switch on the id, so no instance is shared
 * between callers. The artifact, fortress and relic lookups set id and feature after their switch
 * and return a default-valued node for an id they do not list. The blacksmith lookup sets both
 * fields inside each entry and returns null for an unlisted id. Nodes name their prerequisites by
 * id within the same feature, each paired with a required level.
 */
using System.Collections.Generic;

/// <summary>
/// A plain data record: every field is public and mutable. The two list fields start as empty
/// lists, so a node built without prerequisites has empty lists rather than null ones. When an
/// entry leaves a field out, it keeps these values: modType mult, displayType xMultiplier,
/// upgradeType default(GlobalModTypes), valuePerLevel 0, maxLevel 0 and permanent false.
/// </summary>
public class FeatureUpgradeData
{
    /// <summary>
    /// The ID number of the node as it appears in code.
    /// </summary>
    public int id;
    /// <summary>
    /// The feature the upgrade is associated with.
    /// </summary>
    public Feature feature;
    /// <summary>
    /// The type of upgrade it is.  Related to what part of the game is affected by it.
    /// </summary>
    public GlobalModTypes upgradeType;
    /// <summary>
    /// The name of the node as it appears in the skill tree.
    /// </summary>
    public string name;
    /// <summary>
    /// The skill tree description of the node.
    /// </summary>
    public string desc;
    /// <summary>
    /// The amount each level of the node will affect the overall properties it affects.
    /// </summary>
    public float valuePerLevel;
    /// <summary>
    /// The max level the node can reach.
    /// </summary>
    public int maxLevel;
    /// <summary>
    /// Mod Types can be flat or multiplier!
    /// </summary>
    public ModType modType = ModType.mult;
    /// <summary>
    /// Used to signal to the UI how to show the upgrade bonus per level.  Leave blank if its a standard multiplier increased by a % per level (that's xMultiplier type).  This just puts a ^ 100 projection on the end of the display for those things.
    /// </summary>
    public UpgradeDisplayType displayType = UpgradeDisplayType.xMultiplier;
    /// <summary>
    /// The node or nodes that must have a specific level to unlock this node.
    /// </summary>
    public List<int> unlockNodeRequired = new List<int>();
    /// <summary>
    /// If the unlock node(s) required are on the levels required.
    /// </summary>
    public List<int> unlockLevelsRequired = new List<int>();
    /// <summary>
    /// If true, the upgrade can be applied, regardless of reset.
    /// </summary>
    public bool permanent;

    #region Feature Upgrade Data
    /// <summary>
    /// Dispatches on feature to the matching lookup, and any Feature member not listed in the
    /// switch yields null. The lookups differ on an id they do not list. Artifacts, fortress and
    /// relics still return an object whose name and desc are null, while blacksmith returns null. A
    /// caller therefore has to cope with both a null result and a node with a null name.
    /// </summary>
    public static FeatureUpgradeData GetFeatureUpgradeData(Feature feature, int id)
    {
        // Assigned on every path of the switch, including default, so it is definitely assigned
        // before the return.
        FeatureUpgradeData final;
        // Each feature has its own id space, so the same id, such as 100, names a different node
        // in each of the four lookups.
        switch (feature)
        {
            case Feature.artifacts:
                final = GetArtifactFeatureUpgradeData(id);
                break;
            case Feature.blacksmith:
                final = GetBlacksmithFeatureUpgData(id);
                break;
            case Feature.fortress:
                final = GetFortressFeatureUpgradeData(id);
                break;
            case Feature.relics:
                final = GetRelicFeatureUpgradeData(id);
                break;
            // Reached for any Feature value without a case above; the method returns null here
            // instead of throwing.
            default:
                final = null;
                break;
        }
        return final;
    }
    /// <summary>
    /// Builds an artifact node. No entry sets upgradeType, so every artifact node keeps
    /// default(GlobalModTypes). No entry sets id or feature in its initializer either; both are
    /// stamped on after the switch, so each returned node carries Feature.artifacts and the
    /// requested id.
    /// </summary>
    static FeatureUpgradeData GetArtifactFeatureUpgradeData(int id)
    {
        // This default instance survives only when the id matches no case. Its name and desc stay
        // null, valuePerLevel and maxLevel stay 0, and both prerequisite lists are empty, so it
        // has no prerequisites and no effect value.
        FeatureUpgradeData data = new FeatureUpgradeData();

        // Matching is by value, not by position in the listing, and C# rejects a duplicate case
        // label at compile time, so ids stay unique within this method. The ids are sparse (100,
        // 101, 200, 201, 2011, 202 ...). The first case, 100, has empty prerequisite lists, like
        // 200, 300 and 400, so none of those four needs another node.
        switch (id)
        {
            // Artifacts
            case 100:
                // Charging is Hard Work (Artifacts)
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Charging is Hard Workers",
                    desc = "Workers provide a 5% greater bonus to charge speed per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new(),
                    unlockLevelsRequired = new()
                };
                break;
            // Needs node 100 at level 1. Every multiplier node in this method uses maxLevel 0, the
            // same value an omitted maxLevel would have, while each discover-an-artifact node uses
            // 1.
            case 101:
                // Red Rum
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Red Rum",
                    desc = "The red charger charges red-aligned artifacts 10% faster per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 100 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Has empty prerequisite lists, so nothing gates it. It heads the 200 branch, which
            // runs through 201, 202, 203, 213 and 204.
            case 200:
                // XP for Daze (Artifacts)
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "XP for Daze",
                    desc = "10% more Artifactory XP gained from charging artifacts and chargers per level",
                    valuePerLevel = .10f,
                    maxLevel = 0,
                    unlockNodeRequired = new(),
                    unlockLevelsRequired = new()
                };
                break;
            // Gates two nodes directly: 2011 at level 3 and 202 at level 1. Through 202 it also
            // gates the rest of the 200 branch.
            case 201:
                // Honorable Discharge
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Honorable Discharge",
                    desc = "Increases the amount charge transferred to an artifact when discharging charge from a charger by 10% per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 200 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Flat node with valuePerLevel 1 and maxLevel 1, so a single level is its whole
            // effect. Its four-digit id sits between 201 and 202 in the listing but is matched
            // only by its own value. It requires 201 at level 3.
            case 2011:
                // Art is Fat (Artifacts)
                data = new FeatureUpgradeData
                {
                    modType = ModType.flat,
                    name = "Art is Fat",
                    desc = "Discover a new artifact",
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 201 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // Requires 201 at level 1. It is itself a prerequisite for 203 at level 2, and at
            // level 3 for the two-prerequisite nodes 500 and 600.
            case 202:
                // Green Giant
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Green Giant",
                    desc = "The green charger charges green-aligned artifacts 10% faster per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 201 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Needs 202 at level 2. Both 213 (at level 1) and 204 (at level 3) depend on it.
            case 203:
                // Cheap Slots
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Cheap Slots",
                    desc = "Increase the speed in which a slot without a loaded artifact gains charge by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 202 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // By the description's formula, level 4 divides the penalty by 1 + 0.1 × 4 = 1.4. It
            // is a side node off 203 at level 1, and nothing in this method depends on it.
            case 213:
                // Off Color Jokes
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Off Color Jokes",
                    desc = "Divide the penalty for off color charging by 1 + .1 per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 203 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // At level 3 it is a prerequisite for both 1000 and 1100. Taking its description
            // further, level 6 gives a divisor of 1 + 0.05 × 6 = 1.3.
            case 204:
                // The Cheapening
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "The Cheapening",
                    desc = "Divide the costs to upgrade by 1 + .05 per level (so at level 3 costs would be divided by 1.15)",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 203 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // Another node with empty prerequisite lists. Node 301 is the only one in this method
            // that lists 300.
            case 300:
                // Heroic Artificing (Artifacts)
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Heroic Artificing",
                    desc = "Heroes provide an 8% greater bonus to charge speed per level",
                    valuePerLevel = .08f,
                    maxLevel = 0,
                    unlockNodeRequired = new(),
                    unlockLevelsRequired = new()
                };
                break;
            // Needs 300 at level 1. At level 3 it is one of the two prerequisites for both 600 and
            // 700.
            case 301:
                // Blue Bonnet
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Blue Bonnet",
                    desc = "The blue charger charges blue-aligned artifacts 10% faster per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 300 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Heads the 400 branch with no prerequisites, and only 401 lists it.
            case 400:
                // Loads of XP Flavor (Artifacts)
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Loads of XP Flavor",
                    desc = "10% more Artifactory XP gained from leveling up artifacts and chargers per level",
                    valuePerLevel = .10f,
                    maxLevel = 0,
                    unlockNodeRequired = new(),
                    unlockLevelsRequired = new()
                };
                break;
            // Gates 4011 at level 3 and 402 at level 1, the same shape as 201 gating 2011 and 202.
            case 401:
                // Beware High Interest Rates
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Beware High Interest Rates",
                    desc = "Decreases the penalty for overcharging (continuing to charge while charge is full) an artifact by 10% per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 400 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Same shape as 2011: a one-level flat discover node, matched by its id value only,
            // that needs 401 at level 3.
            case 4011:
                // Art ick Fat (Artifacts)
                data = new FeatureUpgradeData
                {
                    modType = ModType.flat,
                    name = "Art ick Fat",
                    desc = "Discover a new artifact",
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 401 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;

            // Requires 401 at level 1. It is a prerequisite for 403 at level 2, and for 700 and
            // 800 at level 3.
            case 402:
                // Yellow Snow
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Yellow Snow",
                    desc = "The yellow charger charges yellow-aligned artifacts 10% faster per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 401 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Three nodes depend on it: 413 and 423 at level 1, and 404 at level 3.
            case 403:
                // Skinny Slots
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Skinny Slots",
                    desc = "The amount of charge that charging slots need to upgrade is divided by 1 + .05 per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 402 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Side node off 403. At 0.2 per level it has the largest step among the multiplier
            // nodes in this method; five levels come to 0.2 × 5 = 1.0.
            case 413:
                // There Can Be Only One
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "There Can Be Only One",
                    desc = "Increase the charge rate when only one charger is enabled by 20% per level",
                    valuePerLevel = .2f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 403 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Also depends on 403 at level 1. At 0.01 per level it is the second smallest step in
            // this method, after 1200.
            case 423:
                // Doing the Splits
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Doing the Splits",
                    desc = "Increase the per charger charge rate when more than 1 charger is enabled at once by 1% per level",
                    valuePerLevel = .01f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 403 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Built the same way as 204: mult, 0.05 per level, and requires 403 at level 3. At
            // level 3 it is also a prerequisite for both 1200 and 1300.
            case 404:
                // The Cheapening II
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "The Cheapening Part II",
                    desc = "Divide the costs to upgrade by an additional 1 + .05 per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 403 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // The first of the nodes with two prerequisites. In every entry in this file, the two
            // prerequisite lists have the same length, so position i of one lines up with position
            // i of the other. Here 101 pairs with the first 3 and 202 with the second.
            case 500:
                // White as Snow
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "White as Snow",
                    desc = "The white charger charges white-aligned artifacts 10% faster per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 101, 202 },
                    unlockLevelsRequired = new() { 3, 3 }
                };
                break;
            // Needs 202 and 301, each at level 3, so it joins the 200 and 300 branches.
            case 600:
                // Agent Orange
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Agent Orange",
                    desc = "The orange charger charges orange-aligned artifacts 10% faster per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 202, 301 },
                    unlockLevelsRequired = new() { 3, 3 }
                };
                break;
            // Needs 301 and 402, each at level 3, so it joins the 300 and 400 branches.
            case 700:
                // Back in Black
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Back in Black",
                    desc = "The black charger charges black-aligned artifacts 10% faster per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 301, 402 },
                    unlockLevelsRequired = new() { 3, 3 }
                };
                break;
            // Needs 101 and 402, each at level 3, so it links the 100 and 400 branches.
            case 800:
                // Purple Rain
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Purple Rain",
                    desc = "The purple charger charges purple-aligned artifacts 10% faster per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 101, 402 },
                    unlockLevelsRequired = new() { 3, 3 }
                };
                break;
            // Depends on 204 and 500, each at level 3. At 0.02 per level, ten levels come to 0.2.
            case 1000:
                // Charge it All
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Charge it All",
                    desc = "Increase all charging rates by 2% per level",
                    valuePerLevel = .02f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 204, 500 },
                    unlockLevelsRequired = new() { 3, 3 }
                };
                break;
            // A flat one-level discover node like 2011 and 4011, gated by 204 and 600 at level 3.
            case 1100:
                // Where Did it Come From?
                data = new FeatureUpgradeData
                {
                    modType = ModType.flat,
                    name = "Where Did it Come From?",
                    desc = "Discover a new artifact",
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 204, 600 },
                    unlockLevelsRequired = new() { 3, 3 }
                };
                break;
            // At 0.005 per level it has the smallest step in this method, so 20 levels are needed
            // to reach 0.1 (20 × 0.005). It is gated by 404 and 700 at level 3.
            case 1200:
                // I Can Has the Power!
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "I Can Has the Power!",
                    desc = "Increase the power of all artifacts by 0.5% per level",
                    valuePerLevel = .005f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 404, 700 },
                    unlockLevelsRequired = new() { 3, 3 }
                };
                break;
            // The last case, gated by 404 and 800 at level 3. It is the fourth discover node here,
            // alongside 2011, 4011 and 1100.
            case 1300:
                // Where Did it Go?
                data = new FeatureUpgradeData
                {
                    modType = ModType.flat,
                    name = "Where Did it Go?",
                    desc = "Discover a new artifact",
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 404, 800 },
                    unlockLevelsRequired = new() { 3, 3 }
                };
                break;
        }

        // Stamping feature and id after the switch covers both a listed id and the default
        // instance created at the top. The result is never null and always reports the id that was
        // asked for.
        data.feature = Feature.artifacts;
        data.id = id;
        // Each call returns a newly built object, so a caller can change its fields without
        // affecting later lookups.
        return data;
    }
    /// <summary>
    /// Unlike the other lookups, each entry here sets id and feature itself and returns straight
    /// from its case. There is no shared variable and no stamping step, and an id with no case
    /// falls through to the final return null. Most entries set an upgradeType. The ones that do
    /// not (210, 211, 212, 403, 404, 405, 501, 803, 900 and 1002) keep default(GlobalModTypes). The
    /// first case, 100, has no prerequisites.
    /// </summary>
    static FeatureUpgradeData GetBlacksmithFeatureUpgData(int id)
    {
        // Return the upgrade data depending on the ID
        switch (id)
        {
            // Blacksmith
            case 100:
                // Experienced Smithing (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.xpFeature,
                    modType = ModType.mult,
                    name = "Experienced Smithing",
                    desc = "+10% more XP per level for all blacksmithing activities",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new(),
                    unlockLevelsRequired = new()
                };
            // Requires 100 at level 1, and 102 then needs this node at level 3.
            case 101:
                // More Junk, Please (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.allBlacksmithResources,
                    modType = ModType.mult,
                    name = "More Junk, Please",
                    desc = "+10% more resources gained when salvaging equipment per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 100 },
                    unlockLevelsRequired = new() { 1 }
                };
            // Uses salvageTierBoost at 0.1 per level with maxLevel 0, and needs 101 at level 3.
            case 102:
                // Batter Junk, Please (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.salvageTierBoost,
                    modType = ModType.mult,
                    name = "Batter Junk, Please",
                    desc = "Each level provides a better chance that each time a salvage mat is awarded, it will be +1, +2, or +3 tiers higher",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 101 },
                    unlockLevelsRequired = new() { 3 }
                };
            // A one-level unlock (flat, valuePerLevel 1, maxLevel 1). It opens a branch point:
            // 201, 210 and 300 each require it at level 1.
            case 200:
                // I'm Rerolling (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.unlock,
                    modType = ModType.flat,
                    name = "I'm Rerolling",
                    desc = "Unlock the ability for the Blacksmith to reroll equipment.  Rerolling changes the stats on an item randomly, as if it was just dropped.",
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 100 },
                    unlockLevelsRequired = new() { 1 }
                };
            // displayType percent overrides the xMultiplier default. Read as the description puts
            // it, four levels give a divisor of 1 + 0.25 × 4 = 2 on the fail chance, which halves
            // it and gives the stated 50%.
            case 201:
                // Free Rolling (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.freeRerollChance,
                    modType = ModType.mult,
                    displayType = UpgradeDisplayType.percent,
                    name = "Free Rolling",
                    desc = "Gives a 25% chance per level that a reroll will be free (actually divides the fail chance by an additional .25, which means 4 levels in this results in a 50% chance of a free roll)",
                    valuePerLevel = .25f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 200 },
                    unlockLevelsRequired = new() { 1 }
                };
            // Needs 201 at level 2. By the description's formula the roll range is divided by 1 +
            // 0.1 × level, so level 10 halves it (divisor 2).
            case 202:
                // Rerolling, But Better (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.rerollQuality,
                    modType = ModType.mult,
                    displayType = UpgradeDisplayType.percent,
                    name = "Rerolling, But Better",
                    desc = "Divides the difference between the floor and ceiling roll on stat rerolls by 1 +.1 per level, resulting in higher average values on rerolls",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 201 },
                    unlockLevelsRequired = new() { 2 }
                };
            // Capped at maxLevel 4 with 0.25 per level, so the top level reaches 4 × 0.25 = 1.0.
            // Its upgradeType is left at the default.
            case 210:
                // Elemental Rolling (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    modType = ModType.mult,
                    displayType = UpgradeDisplayType.percent,
                    name = "Elemental Rolling",
                    desc = "Provides a chance that the elemental affinities will be rerolled when rerolling equipment",
                    valuePerLevel = .25f,
                    maxLevel = 4,
                    unlockNodeRequired = new() { 200 },
                    unlockLevelsRequired = new() { 1 }
                };
            // Same 4 × 0.25 shape as 210, and requires 210 at level 2.
            case 211:
                // Property Rolling (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    modType = ModType.mult,
                    displayType = UpgradeDisplayType.percent,
                    name = "Property Rolling",
                    desc = "Provides a chance that special properties will be rerolled when rerolling equipment",
                    valuePerLevel = .25f,
                    maxLevel = 4,
                    unlockNodeRequired = new() { 210 },
                    unlockLevelsRequired = new() { 2 }
                };
            // The third link of the 210 → 211 → 212 chain, where each step requires the previous
            // node at level 2.
            case 212:
                // Rarity Rolling (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    modType = ModType.mult,
                    displayType = UpgradeDisplayType.percent,
                    name = "Rarity Rolling",
                    desc = "Provides a chance that the rarity will be rerolled when rerolling equipment",
                    valuePerLevel = .25f,
                    maxLevel = 4,
                    unlockNodeRequired = new() { 211 },
                    unlockLevelsRequired = new() { 2 }
                };
            // Percent display with 0.2 per level. It needs 200 at level 1 and gates both 301 and
            // 302.
            case 300:
                // The Discovery Channel (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.discoveryProgress,
                    modType = ModType.mult,
                    displayType = UpgradeDisplayType.percent,
                    name = "The Discovery Channel",
                    desc = "Increases the discovery progress awarded by 20% for salvaging, rerolling, and enhancing.  Discovery progress is what unlocks the ability to craft a thing.",
                    valuePerLevel = .2f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 200 },
                    unlockLevelsRequired = new() { 1 }
                };
            // A flat one-level unlock whose flat displayType is set explicitly. It needs 300 at
            // level 2, while its sibling 302 needs 300 only at level 1.
            case 301:
                // Timmy Fell Into a Well (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.unlock,
                    modType = ModType.flat,
                    displayType = UpgradeDisplayType.flat,
                    name = "Timmy Fell Into a Well",
                    desc = "Unlock the expedition type \"Investigate Inactive Well\" that can offer salvage resources as a reward",
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 300 },
                    unlockLevelsRequired = new() { 2 }
                };
            // Flat +2 per level, capped at 20 levels, so the full node adds 2 × 20 = 40. It is
            // also the prerequisite for 350.
            case 302:
                // Need More Space for More Junk (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.equipmentSlot,
                    modType = ModType.flat,
                    displayType = UpgradeDisplayType.flat,
                    name = "Need More Space for More Junk",
                    desc = "Increase the maximum amount of equipment you can hold at a time by 2 per level",
                    valuePerLevel = 2,
                    maxLevel = 20,
                    unlockNodeRequired = new() { 300 },
                    unlockLevelsRequired = new() { 1 }
                };
            // upgradeType none, flat 1 per level and a cap of 2. Node 400 requires it at level 2,
            // so both levels must be bought to pass it.
            case 350:
                // Get Nopey With It (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.none,
                    modType = ModType.flat,
                    displayType = UpgradeDisplayType.flat,
                    name = "Get Nopey With It",
                    desc = "This does a whole bunch of nope.  Just here to take up space (and upgrade points)",
                    valuePerLevel = 1,
                    maxLevel = 2,
                    unlockNodeRequired = new() { 302 },
                    unlockLevelsRequired = new() { 1 }
                };
            // A one-level unlock that 401, 402 and 450 all require at level 1.
            case 400:
                // Enhance This (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.unlock,
                    modType = ModType.flat,
                    name = "Enhance This",
                    desc = "Unlock enhancing.  Initially, the blacksmith can enhance equipment level and properties.",
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 350 },
                    unlockLevelsRequired = new() { 2 }
                };
            // Per its description, level 4 divides the enhancing cost by 1 + 0.05 × 4 = 1.2. It is
            // also the prerequisite for 404 at level 2.
            case 401:
                // If You Can't Enhance it Well, Enhance it Cheaply (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.enhanceCost,
                    modType = ModType.mult,
                    name = "If You Can't Enhance it Well, Enhance it Cheaply",
                    desc = "Divide the cost for enhancing by 1 + 0.05 per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 400 },
                    unlockLevelsRequired = new() { 1 }
                };
            // 0.02 per level with maxLevel 0. Node 403 requires it at level 2.
            case 402:
                // Quality Work Done Dirt Expensive (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.enhanceQuality,
                    modType = ModType.mult,
                    name = "Quality Work Done Dirt Expensive",
                    desc = "Increase enhancing effect 2% per level (does not apply to rarity or add/remove property)",
                    valuePerLevel = .02f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 400 },
                    unlockLevelsRequired = new() { 1 }
                };
            // Sets only identity, text, maxLevel and prerequisites, so modType stays mult,
            // valuePerLevel stays 0 and displayType stays xMultiplier, even though its text
            // describes a one-level enabler.
            case 403:
                // Elemental Enhancing (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    name = "Elemental Enhancing",
                    desc = "Enables the blacksmith to enhance the elemental affinities of equipment and change the damage element for weapons",
                    maxLevel = 1,
                    unlockNodeRequired = new() { 402 },
                    unlockLevelsRequired = new() { 2 }
                };
            // Built like 403: defaults for everything except the text, maxLevel 1 and the
            // prerequisite 401 at level 2.
            case 404:
                // Real Estate Enhancing (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    name = "Real Estate Enhancing",
                    desc = "Enables the blacksmith to add and remove properties from equipment",
                    maxLevel = 1,
                    unlockNodeRequired = new() { 401 },
                    unlockLevelsRequired = new() { 2 }
                };
            // Follows 403 at level 1, with the same default modType and zero valuePerLevel.
            case 405:
                // Epic Enhancing (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    name = "Epic Enhancing",
                    desc = "Enables the blacksmith to enhance equipment rarity",
                    maxLevel = 1,
                    unlockNodeRequired = new() { 403 },
                    unlockLevelsRequired = new() { 1 }
                };
            // Filler node with upgradeType none and two levels. Node 600 requires it at level 2,
            // so it must be maxed before 600 opens.
            case 450:
                // Oh Say Can You Nope (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.none,
                    modType = ModType.flat,
                    displayType = UpgradeDisplayType.flat,
                    name = "Oh Say Can You Nope",
                    desc = "This does a whole bunch of nope.  Just here to take up space (and upgrade points)",
                    valuePerLevel = 1,
                    maxLevel = 2,
                    unlockNodeRequired = new() { 400 },
                    unlockLevelsRequired = new() { 1 }
                };
            // Listed before 600 but depends on it at level 1, so the order of cases says nothing
            // about the order of prerequisites.
            case 500:
                // Work It, Work It Real Good (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.workerEffectiveness,
                    modType = ModType.mult,
                    name = "Work It, Work It Real Good",
                    desc = "Increase the effectiveness of workers assigned to the Blacksmithery by 10% per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 600 },
                    unlockLevelsRequired = new() { 1 }
                };
            // Needs 500 at level 2. It sets no upgradeType, unlike 500, which uses
            // workerEffectiveness.
            case 501:
                // Hammering Heroes (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    modType = ModType.mult,
                    name = "Hammering Heroes",
                    desc = "Increase the effectiveness of heroes assigned to the Blacksmithery by 10% per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 500 },
                    unlockLevelsRequired = new() { 2 }
                };
            // A one-level unlock that needs 450 at level 2. Nodes 500, 700 and 701 all require it.
            case 600:
                // Craft Mac & Cheese (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.unlock,
                    modType = ModType.flat,
                    name = "Craft Mac & Cheese",
                    desc = "Unlock equipment crafting.  Crafting recipes must be unlocked.  Several will be unlocked right away.",
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 450 },
                    unlockLevelsRequired = new() { 2 }
                };
            // 0.05 per level with maxLevel 0. Node 800 needs it at level 3.
            case 700:
                // Hot Yoga (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.craftingSpeed,
                    modType = ModType.mult,
                    name = "Hot Yoga",
                    desc = "Increase the speed in which equipment is crafted by 5% per level.",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 600 },
                    unlockLevelsRequired = new() { 1 }
                };
            // The first of three one-level nodes with the same queue text (701, 901 and 1001).
            // They are separate ids with separate prerequisites, so each is bought on its own.
            case 701:
                // Bar-B-Queue (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.unlock,
                    modType = ModType.flat,
                    name = "Bar-B-Queue",
                    desc = "Increase the number of available blacksmith queues by 1",
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 600 },
                    unlockLevelsRequired = new() { 1 }
                };
            // Needs 700 at level 3. It gates 802 at level 5 and 900 at level 3.
            case 800:
                // Rarely Worth It (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.craftRarity,
                    modType = ModType.mult,
                    name = "Rarely Worth It",
                    desc = "Increase the chances for crafted equipment to be a higher rarity by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 700 },
                    unlockLevelsRequired = new() { 3 }
                };
            // Pairs upgradeType unlock with modType mult and a value of 1, unlike the flat
            // one-level unlocks elsewhere in this method. It needs 800 at level 5.
            case 802:
                // Proper Property Experimentation (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.unlock,
                    modType = ModType.mult,
                    name = "Proper Property Experimentation",
                    desc = "Unlock the \"Property Experiementation\" setting, which allows you adjust whether you get more native or more random properties on crafted equipment",
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 800 },
                    unlockLevelsRequired = new() { 5 }
                };
            // Sets no upgradeType. It gives 0.05 per level and requires 802 at level 1.
            case 803:
                // Property Like Monopoly (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    modType = ModType.mult,
                    name = "Property Like Monopoly",
                    desc = "Increase the chance that optional property slots will roll on crafted equipment by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 802 },
                    unlockLevelsRequired = new() { 1 }
                };
            // 0.02 per level. It gates 901 at level 5 and 950 at level 3.
            case 900:
                // Cheap Cheapness (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    modType = ModType.mult,
                    name = "Cheap Cheapness",
                    desc = "Divide the cost all blacksmith functions by 1 + .02 per level",
                    valuePerLevel = .02f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 800 },
                    unlockLevelsRequired = new() { 3 }
                };
            // The second queue node. It requires 900 at level 5, and 902 needs it at level 1.
            case 901:
                // Curly Queue (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.unlock,
                    modType = ModType.flat,
                    name = "Curly Queue",
                    desc = "Increase the number of available blacksmith queues by 1",
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 900 },
                    unlockLevelsRequired = new() { 5 }
                };
            // 0.5 per level with maxLevel 2, so the two levels together sum to 0.5 × 2 = 1.0. It
            // pairs upgradeType unlock with modType mult.
            case 902:
                // Cancel It, Just a Little Bit (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.unlock,
                    modType = ModType.mult,
                    name = "Cancel It, Just a Little Bit",
                    desc = "Decrease the refund penalty for canceling queued blacksmith actions by 50% per level",
                    valuePerLevel = .5f,
                    maxLevel = 2,
                    unlockNodeRequired = new() { 901 },
                    unlockLevelsRequired = new() { 1 }
                };
            // Needs 902 at level 1. By its description's formula, level 10 divides crafting cost
            // by 1 + 0.05 × 10 = 1.5.
            case 903:
                // Cheaply Crafting Cheap Crap (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.craftCost,
                    modType = ModType.mult,
                    name = "Cheaply Crafting Cheap Crap",
                    desc = "Divide the cost of crafting by 1 + .05 per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 902 },
                    unlockLevelsRequired = new() { 1 }
                };
            // Filler node with two levels. Node 1000 requires it at level 2.
            case 950:
                // The Wheels on the Nope Go Round and Round (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.none,
                    modType = ModType.flat,
                    displayType = UpgradeDisplayType.flat,
                    name = "The Wheels on the Nope Go Round and Round",
                    desc = "This does a whole bunch of nope.  Just here to take up space (and upgrade points)",
                    valuePerLevel = 1,
                    maxLevel = 2,
                    unlockNodeRequired = new() { 900 },
                    unlockLevelsRequired = new() { 3 }
                };
            // A one-level unlock that 1001, 1100 and 1101 all require at level 1.
            case 1000:
                // Let Two Become One (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.unlock,
                    modType = ModType.flat,
                    name = "Let Two Become One",
                    desc = "Unlock the ability for the Blacksmith to fuse equipment.  Fusion takes two pieces of equipment and combines them into a single new piece.",
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 950 },
                    unlockLevelsRequired = new() { 2 }
                };
            // The third queue node, after 1000. Node 1002 depends on it at level 1.
            case 1001:
                // Queue Queue (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.unlock,
                    modType = ModType.flat,
                    name = "Queue Queue",
                    desc = "Increase the number of available blacksmith queues by 1",
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 1000 },
                    unlockLevelsRequired = new() { 1 }
                };
            // Same 0.05 step and missing upgradeType as 803, but it follows 1001 instead of 802.
            case 1002:
                // Let's Get Property-ical (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    modType = ModType.mult,
                    name = "Let's Get Property-ical",
                    desc = "Increase the chance that optional property slots will roll on fused equipment by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 1001 },
                    unlockLevelsRequired = new() { 1 }
                };
            // Requires 1000 at level 1. Node 1102 needs it at level 3 and 1200 needs it at level
            // 5, and it is one of the seven prerequisites of 2000.
            case 1100:
                // Faster Smusher (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.fusionSpeed,
                    modType = ModType.mult,
                    name = "Faster Smusher",
                    desc = "Increase the speed in which equipment is fused by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 1000 },
                    unlockLevelsRequired = new() { 1 }
                };
            // A sibling of 1100 under 1000. No other node in this method lists it.
            case 1101:
                // Frugal Fusing (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.fusionCost,
                    modType = ModType.mult,
                    name = "Frugal Fusing",
                    desc = "Divide the cost of fusion by 1 + .05 per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 1000 },
                    unlockLevelsRequired = new() { 1 }
                };
            // Needs 1100 at level 3, and no other node in this method lists it.
            case 1102:
                // Fancy Fusing (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.fusionRarity,
                    modType = ModType.mult,
                    name = "Fancy Fusing",
                    desc = "Increase the chance that the result of fusion will be a higher rarity by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 1100 },
                    unlockLevelsRequired = new() { 3 }
                };
            // Needs 1100 at level 5, and 1250 requires it at level 5.
            case 1200:
                // Smoother Smusher (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.fusionQuality,
                    modType = ModType.mult,
                    name = "Smoother Smusher",
                    desc = "Increase the quality of fusion results by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 1100 },
                    unlockLevelsRequired = new() { 5 }
                };
            // Filler node with ten levels and permanent set to true; it is one of the two entries
            // in this file that set that flag. Node 2000 requires it at level 10, so all ten
            // levels are needed.
            case 1250:
                // There Can Be Only Nope (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.none,
                    modType = ModType.flat,
                    displayType = UpgradeDisplayType.flat,
                    name = "There Can Be Only Nope",
                    desc = "This does a whole bunch of nope.  Just here to take up space (and upgrade points)",
                    valuePerLevel = 1,
                    maxLevel = 10,
                    permanent = true,
                    unlockNodeRequired = new() { 1200 },
                    unlockLevelsRequired = new() { 5 }
                };
            // Seven prerequisites, each at level 10 and paired by position (100 with the first 10,
            // 1250 with the last). Nodes 100, 300, 700, 800, 900 and 1100 have maxLevel 0, while
            // 1250 is capped at exactly 10. No modType is set, so it stays mult even though it is
            // a one-level unlock with value 0.75; it is also permanent.
            case 2000:
                // A Step Towards Awesome (Blacksmith)
                return new FeatureUpgradeData
                {
                    id = id,
                    feature = Feature.blacksmith,
                    upgradeType = GlobalModTypes.unlock,
                    name = "A Step Towards Awesome",
                    desc = "Recover a page of The Awesome Theory",
                    valuePerLevel = .75f,
                    maxLevel = 1,
                    permanent = true,
                    unlockNodeRequired = new() { 100, 300, 700, 800, 900, 1100, 1250 },
                    unlockLevelsRequired = new() { 10, 10, 10, 10, 10, 10, 10 }
                };
        }
        // Reached only when no case matched, since every case returns. Callers of
        // GetFeatureUpgradeData get null here, not a placeholder node.
        return null;
    }
    /// <summary>
    /// Uses the same build-then-stamp pattern as the artifact lookup. Entries omit id and feature,
    /// which are set after the switch, so an unlisted id yields a default node tagged
    /// Feature.fortress rather than null. Unlike the artifact entries, most fortress entries set an
    /// upgradeType. The first case, 100, has no prerequisites and gates both 101 and 1001.
    /// </summary>
    static FeatureUpgradeData GetFortressFeatureUpgradeData(int id)
    {
        // Kept only if the id matches no case; every matching case replaces it with a new
        // instance.
        FeatureUpgradeData data = new FeatureUpgradeData();

        // Four-digit ids such as 1001, 1021, 2001 and 2021 are listed near the three-digit node
        // they require (100, 102, 200 and 202). Matching is by value, so where they sit in the
        // listing only helps reading.
        switch (id)
        {
            // Fortress
            case 100:
                // Home Sour Home (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.xpFeature,
                    modType = ModType.mult,
                    name = "Home Sour Home",
                    desc = "10% more Fortress XP gain per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new(),
                    unlockLevelsRequired = new()
                };
                break;
            // Branches off 100 and needs it at level 5, higher than the level 1 that 101 needs on
            // the same node. Its upgradeType is left at the default.
            case 1001:
                // Heroic Building & Gathering (Fortress)
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Heroic Building & Gathering",
                    desc = "Increase the bonus provided by heroes who are building or gathering by 8% per level",
                    valuePerLevel = .08f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 100 },
                    unlockLevelsRequired = new() { 5 }
                };
                break;
            // displayType flatDecimal1 is set on this divide-by node. By its description, level 5
            // gives a divisor of 1 + 0.1 × 5 = 1.5.
            case 1002:
                // Cheaper Usually Means Worse (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.heroHireCost,
                    displayType = UpgradeDisplayType.flatDecimal1,
                    modType = ModType.mult,
                    name = "Cheaper Usually Means Worse",
                    desc = "Divide the cost to hire new heroes by 1 + .1 per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 1001 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // The end of the 1001 → 1002 → 1003 chain, needing 1002 at level 3.
            case 1003:
                // Rare Heroes Are Rarely Good (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.heroRarity,
                    modType = ModType.mult,
                    name = "Rare Heroes Are Rarely Good",
                    desc = "Increase the chances of higher rarity heroes showing up in the tavern by 10% per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 1002 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // A divide-by node shown with flatDecimal2. It needs 100 at level 1 and gates 102 at
            // level 2.
            case 101:
                // That New Building Smell (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.buildEfficiency,
                    displayType = UpgradeDisplayType.flatDecimal2,
                    modType = ModType.mult,
                    name = "That New Building Smell",
                    desc = "Divide the resources required for new building construction by 1 + .05 per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 100 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Uses workerEffectiveness, the same upgradeType as blacksmith 500 and relic 201;
            // these nodes share the type and differ in the feature field stamped on them. It gates
            // 1021 and 103 at level 1.
            case 102:
                // Work Harder Not Smarter (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.workerEffectiveness,
                    modType = ModType.mult,
                    name = "Work Harder Not Smarter",
                    desc = "Increase the effectiveness of workers in all tasks - not just in the fortress - by 2% per level",
                    valuePerLevel = .02f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 101 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // A side node off 102 at level 1, with 0.2 per level and maxLevel 0.
            case 1021:
                // Hoard Harder (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.resourceCap,
                    modType = ModType.mult,
                    name = "Hoard Harder",
                    desc = "Increase the maximum amount of each resource you can hold by 20% per level",
                    valuePerLevel = .2f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 102 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Starts a three-step chain, 103 → 104 → 105. The level each node requires on the one
            // before rises: 1, then 3, then 5.
            case 103:
                // Property Ex-Roommates (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.buildEfficiency,
                    displayType = UpgradeDisplayType.flatDecimal2,
                    modType = ModType.mult,
                    name = "Property Ex-Roommates",
                    desc = "Divide the resources required for building renovations by 1 + .05 per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 102 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Needs 103 at level 3. It has the same buildEfficiency type and 0.05 step as 101 and
            // 103.
            case 104:
                // Property Step-Cousins (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.buildEfficiency,
                    displayType = UpgradeDisplayType.flatDecimal2,
                    modType = ModType.mult,
                    name = "Property Step-Cousins",
                    desc = "Divide the resources required for building upgrades by 1 + .05 per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 103 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // Needs 104 at level 5, the highest requirement in its chain.
            case 105:
                // Property Pen Pals (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.buildEfficiency,
                    displayType = UpgradeDisplayType.flatDecimal2,
                    modType = ModType.mult,
                    name = "Property Pen Pals",
                    desc = "Divide the resources required for all building construction by 1 + .05 per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 104 },
                    unlockLevelsRequired = new() { 5 }
                };
                break;
            // A flat node: both displayType and modType are flat, with 25 per level and maxLevel
            // 0, so level 4 adds 4 × 25 = 100. It has no prerequisites.
            case 200:
                // Outspaceous! (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.buildingSpace,
                    displayType = UpgradeDisplayType.flat,
                    modType = ModType.flat,
                    name = "Outspaceous!",
                    desc = "25 more building space per level",
                    valuePerLevel = 25,
                    maxLevel = 0,
                    unlockNodeRequired = new(),
                    unlockLevelsRequired = new()
                };
                break;
            // Needs 200 at level 3 and starts the 2001 → 2002 → 2003 chain.
            case 2001:
                // Get a Tutor (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.mathFragments,
                    modType = ModType.mult,
                    name = "Get a Tutor",
                    desc = "Increase the amount of math fragments you find while adventuring by 10% per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 200 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // Needs 2001 at level 1, and 2003 needs it at level 2.
            case 2002:
                // Where's Mapdo? (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.secretMapDiscoveryChance,
                    modType = ModType.mult,
                    name = "Where's Mapdo?",
                    desc = "Increase the chance of unlocking new secret maps by 10% per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 2001 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // A divide-by node with flatDecimal1. By its description, level 5 reaches a divisor of
            // 1 + 0.2 × 5 = 2.
            case 2003:
                // Cheapening Infinity (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.infPortalEntryCost,
                    displayType = UpgradeDisplayType.flatDecimal1,
                    modType = ModType.mult,
                    name = "Cheapening Infinity",
                    desc = "Divide the amount of math fragments required to breach infinity portals by 1 + .2 per level",
                    valuePerLevel = .2f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 2002 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Needs 200 at level 1. It begins the line that continues through 202, 203, 204 and
            // 205.
            case 201:
                // Hasty Hammers (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.buildSpeed,
                    modType = ModType.mult,
                    name = "Hasty Hammers",
                    desc = "Increase the speed of new building construction by 10% per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 200 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // A workerGainTime divide-by node. It gates 2021 at level 5 and 203 at level 1.
            case 202:
                // Lure Them In (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.workerGainTime,
                    displayType = UpgradeDisplayType.flatDecimal2,
                    modType = ModType.mult,
                    name = "Lure Them In",
                    desc = "Divide the time it takes workers to show up by 1 + .05 per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 201 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Flat, 5 workers per level, with maxLevel 0; level 3 adds 3 × 5 = 15.
            case 2021:
                // Pack Them In Like Sardines (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.workerMax,
                    displayType = UpgradeDisplayType.flat,
                    modType = ModType.flat,
                    name = "Pack Them In Like Sardines",
                    desc = "Increase the maximum number of workers you can house by 5 per level",
                    valuePerLevel = 5,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 202 },
                    unlockLevelsRequired = new() { 5 }
                };
                break;
            // Uses the same buildSpeed type and 0.1 step as 201, 204 and 205, so four entries here
            // share that upgradeType.
            case 203:
                // Swift Screwdrivers (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.buildSpeed,
                    modType = ModType.mult,
                    name = "Swift Screwdrivers",
                    desc = "Increase the speed of building renovation construction by 10% per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 202 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Needs 203 at level 3, and 205 needs this node at level 3.
            case 204:
                // Speedy Saws (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.buildSpeed,
                    modType = ModType.mult,
                    name = "Speedy Saws",
                    desc = "Increase the speed of building upgrade construction by 10% per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 203 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // Needs 204 at level 3; it is the last of the buildSpeed nodes.
            case 205:
                // Chisel Celerity (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.buildSpeed,
                    modType = ModType.mult,
                    name = "Chisel Celerity",
                    desc = "Increase the speed of all building construction by 10% per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 204 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // Has no prerequisites; 301 is the only node that lists it.
            case 300:
                // Gittin Smurter (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.foremanLearnSpeed,
                    modType = ModType.mult,
                    name = "Gittin Smurter",
                    desc = "Increase Foreman training speed by 10% per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new(),
                    unlockLevelsRequired = new()
                };
                break;
            // Needs 300 at level 2. By its description, level 10 gives a divisor of 1 + 0.1 × 10 =
            // 2.
            case 301:
                // Doing All the Things (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.concurrentBuildMult,
                    modType = ModType.mult,
                    name = "Doing All the Things",
                    desc = "Divide the construction speed penalty from concurrent build efforts by 1 + .1 per level",
                    valuePerLevel = .1f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 300 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Pairs upgradeType unlock with modType mult and percent display. It is capped at 10
            // levels of 0.04 each: with the 50% default given in its description, 0.5 − 0.04 × 10
            // = 0.1, the stated 10%. Both 400 and 500 require it at level 2.
            case 302:
                // Don't Mind the Construction (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.unlock,
                    modType = ModType.mult,
                    displayType = UpgradeDisplayType.percent,
                    name = "Don't Mind the Construction",
                    desc = "Decrease the construction production penalty for resource producing buildings by 4% per level.  By default, the penalty is 50%, so 10 levels lowers the penalty to 10%.",
                    valuePerLevel = .04f,
                    maxLevel = 10,
                    unlockNodeRequired = new() { 301 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // Heads the eight nodes 400 to 407. Each needs the previous one at level 2 and gives
            // 0.05 per level.
            case 400:
                // Mullet Madness (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.allMullets,
                    modType = ModType.mult,
                    name = "Mullet Madness",
                    desc = "Increase the production speed of all mullets by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 302 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // The second node of that chain, using upgradeType allWood, and needs 400 at level 2.
            case 401:
                // Wooden World (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.allWood,
                    modType = ModType.mult,
                    name = "Wooden World",
                    desc = "Increase the production speed of all wood by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 400 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Needs 401 at level 2.
            case 402:
                // Ore Orator (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.allOre,
                    modType = ModType.mult,
                    name = "Ore Orator",
                    desc = "Increase the production speed of all ore by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 401 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Needs 402 at level 2.
            case 403:
                // Great Gemsby (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.allGems,
                    modType = ModType.mult,
                    name = "Great Gemsby",
                    desc = "Increase the production speed of all gems by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 402 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Needs 403 at level 2.
            case 404:
                // Regal Runestones (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.allRunestones,
                    modType = ModType.mult,
                    name = "Regal Runestones",
                    desc = "Increase the production speed of all runestones by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 403 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Needs 404 at level 2.
            case 405:
                // Pristine Prints (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.allPrints,
                    modType = ModType.mult,
                    name = "Pristine Prints",
                    desc = "Increase the production speed of all prints by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 404 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Needs 405 at level 2.
            case 406:
                // Oozin' for a Bruisin' (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.allOoze,
                    modType = ModType.mult,
                    name = "Oozin' for a Bruisin'",
                    desc = "Increase the production speed of all ooze by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 405 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // The last node of the 400 chain; 600 requires it at level 5.
            case 407:
                // Turdifornication (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.allTurds,
                    modType = ModType.mult,
                    name = "Turdifornication",
                    desc = "Increase the production speed of all turds by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 406 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Starts the chain 500 to 507, which, like 400, requires 302 at level 2. None of these
            // eight entries sets an upgradeType.
            case 500:
                // Production #1 (Fortress)
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Production #1",
                    desc = "Increase the production speed of the 1st production slot of all production buildings by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 302 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Needs 500 at level 2.
            case 501:
                // Brewing a Big #2 (Fortress)
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Brewing a Big #2",
                    desc = "Increase the production speed of the 2nd production slot of all production buildings by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 500 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Needs 501 at level 2.
            case 502:
                // #3 Hee Hee (Fortress)
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "#3 Hee Hee",
                    desc = "Increase the production speed of the 3rd production slot of all production buildings by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 501 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Needs 502 at level 2. After this node the level the chain requires on the previous
            // node rises from 2 to 3.
            case 503:
                // #4 Gets More (Fortress)
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "#4 Gets More",
                    desc = "Increase the production speed of the 4th production slot of all production buildings by 5% per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 502 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // 0.02 per level, lower than the 0.05 of 500 to 503. It needs 503 at level 3.
            case 504:
                // Auspicious Alignment (Fortress)
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Auspicious Alignment",
                    desc = "Increase the production speed of all resources produced by a building by 2% per level if all of its production slots (min 4) are set to the same resource",
                    valuePerLevel = .02f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 503 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // 0.03 per level, with its text covering two slots. It needs 504 at level 3.
            case 505:
                // Johnny 5 is Alive... But 6 Might Be Dead (Fortress)
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "Johnny 5 is Alive... But 6 Might Be Dead",
                    desc = "Increase the production speed of the 5th and 6th production slots of all production buildings by 3% per level",
                    valuePerLevel = .03f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 504 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // Needs 505 at level 3.
            case 506:
                // 7, 8, Better Stay Up Late (Fortress)
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "7, 8, Better Stay Up Late",
                    desc = "Increase the production speed of the 7th and 8th production slots of all production buildings by 3% per level",
                    valuePerLevel = .03f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 505 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // The last node of the 500 chain; 600 needs it at level 5.
            case 507:
                // 9, 10, Freddy's Killed Again (Fortress)
                data = new FeatureUpgradeData
                {
                    modType = ModType.mult,
                    name = "9, 10, Freddy's Killed Again",
                    desc = "Increase the production speed of the 9th and 10th production slots of all production buildings by 3% per level",
                    valuePerLevel = .03f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 506 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // Joins both chains, with 407 and 507 each required at level 5 and paired by position.
            // It pairs upgradeType unlock with modType mult, a value of 1 and one level.
            case 600:
                // TBD Building Unlock (Fortress)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.unlock,
                    modType = ModType.mult,
                    name = "TBD Building Unlock",
                    desc = "TBD Building Unlock",
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 407, 507 },
                    unlockLevelsRequired = new() { 5, 5 }
                };
                break;
        }

        // Runs for matched and unmatched ids alike, so the result always carries Feature.fortress
        // and the requested id.
        data.feature = Feature.fortress;
        data.id = id;
        return data;
    }
    /// <summary>
    /// Uses the same build-then-stamp pattern as the artifact and fortress lookups. Many relic
    /// entries omit modType and maxLevel, which then stay mult and 0, the same values other entries
    /// spell out. The filler nodes 210, 212, 310 and 312 omit maxLevel, leaving it 0 instead of the
    /// small caps other filler nodes set. The first case, 100, has no prerequisites.
    /// </summary>
    static FeatureUpgradeData GetRelicFeatureUpgradeData(int id)
    {
        // Returned unchanged apart from feature and id when the id has no case.
        FeatureUpgradeData data = new FeatureUpgradeData();

        // The branches start at 100, 200 and 300, each with empty prerequisite lists. Every other
        // id requires a node in its own hundred.
        switch (id)
        {
              // Relics
            case 100:
                // Relics Gonna Relic (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.xpFeature,
                    name = "Relics Gonna Relic",
                    desc = "Increase Relic feature XP gain by 1 + .1x per level",
                    valuePerLevel = .1f,
                    unlockNodeRequired = new(),
                    unlockLevelsRequired = new()
                };
                break;
            // A divide-by node shown with flatDecimal2, and it sets no maxLevel, so that stays 0.
            // By its description, level 4 gives 1 + 0.05 × 4 = 1.2.
            case 101:
                // Trigger it, Just a Little Bit (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.relicTriggerTime,
                    name = "Trigger it, Just a Little Bit",
                    desc = "Divide Relic Trigger timers by 1 + .05 per level",
                    valuePerLevel = .05f,
                    displayType = UpgradeDisplayType.flatDecimal2,
                    unlockNodeRequired = new() { 100 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Filler with valuePerLevel 0 and three levels. Node 103 needs it at level 3, so all
            // three levels are required.
            case 102:
                // Nope, Nopes, Nopers (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.none,
                    name = "Nope, Nopes, Nopers",
                    desc = "This does a whole bunch of nope.  Just here to take up space (and upgrade points)",
                    valuePerLevel = 0,
                    maxLevel = 3,
                    unlockNodeRequired = new() { 101 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // A one-level flat unlock. Both 110 and 120 require it at level 1, so the branch
            // splits in two here.
            case 103:
                // Pretty Pedestals (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.unlock,
                    name = "Pretty Pedestals",
                    desc = "Unlock another Active Relic Pedestal",
                    modType = ModType.flat,
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 102 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // Filler with three levels and valuePerLevel 0. Node 111 requires it at level 3.
            case 110:
                // Get Up and Nope (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.none,
                    name = "Get Up and Nope",
                    desc = "This does a whole bunch of nope.  Just here to take up space (and upgrade points)",
                    valuePerLevel = 0,
                    maxLevel = 3,
                    unlockNodeRequired = new() { 103 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Has the same one-level flat discover shape as 121, 203 and 303, and needs 110 at
            // level 3.
            case 111:
                // The Relic Abides (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.unlock,
                    name = "The Relic Abides",
                    desc = "Discover a new relic",
                    modType = ModType.flat,
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 110 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // A second filler off 103, parallel to 110, with the same three-level cap.
            case 120:
                // Eeny Meenie Miney Nope (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.none,
                    name = "Eeny Meenie Miney Nope",
                    desc = "This does a whole bunch of nope.  Just here to take up space (and upgrade points)",
                    valuePerLevel = 0,
                    maxLevel = 3,
                    unlockNodeRequired = new() { 103 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Needs 120 at level 3, the same step that 111 takes after 110.
            case 121:
                // Reliciostro (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.unlock,
                    name = "Reliciostro",
                    desc = "Discover a new relic",
                    modType = ModType.flat,
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 120 },
                    unlockLevelsRequired = new() { 3 }
                };
                break;
            // Starts the 200 branch, with flatDecimal2 display on a divide-by value.
            case 200:
                // Activation Nation (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.relicActivateCooldown,
                    name = "Activation Nation",
                    desc = "Divide Relic activatation cooldown timers by 1 + .05 per level",
                    valuePerLevel = .05f,
                    displayType = UpgradeDisplayType.flatDecimal2,
                    unlockNodeRequired = new(),
                    unlockLevelsRequired = new()
                };
                break;
            // Needs 200 at level 2. Both 202 and 210 require it at level 2.
            case 201:
                // Hardly Working (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.workerEffectiveness,
                    name = "Hardly Working",
                    desc = "Increases the effect workers have in the Reliquary by 1 + .05x per level",
                    valuePerLevel = .05f,
                    unlockNodeRequired = new() { 200 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Filler capped at 2 levels. Node 203 requires it at level 2, so both levels must be
            // bought.
            case 202:
                // Nah, Nah, Nah, Nah, Nope (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.none,
                    name = "Nah, Nah, Nah, Nah, Nope",
                    desc = "This does a whole bunch of nope.  Just here to take up space (and upgrade points)",
                    valuePerLevel = 0,
                    maxLevel = 2,
                    unlockNodeRequired = new() { 201 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // A one-level discover node that follows 202.
            case 203:
                // Fetch Me That Relic, Son (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.unlock,
                    name = "Fetch Me That Relic, Son",
                    desc = "Discover a new relic",
                    modType = ModType.flat,
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 202 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Filler that sets no maxLevel, so it stays 0 like the nodes with no cap. Node 211
            // needs it at level 2.
            case 210:
                // Live Nope and Nope Hard (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.none,
                    name = "Live Nope and Nope Hard",
                    desc = "This does a whole bunch of nope.  Just here to take up space (and upgrade points)",
                    valuePerLevel = 0,
                    unlockNodeRequired = new() { 201 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // A divide-by node with flatDecimal2 that needs 210 at level 2.
            case 211:
                // Drawback Drawbacks (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.relicDrawbackReduce,
                    displayType = UpgradeDisplayType.flatDecimal2,
                    name = "Drawback Drawbacks",
                    desc = "Divide relic drawbacks by 1 + .05 per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 210 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Another filler without maxLevel. Node 213 needs it at level 2.
            case 212:
                // Give it Your Best Nope (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.none,
                    name = "Give it Your Best Nope",
                    desc = "This does a whole bunch of nope.  Just here to take up space (and upgrade points)",
                    valuePerLevel = 0,
                    unlockNodeRequired = new() { 211 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Needs 212 at level 2 and gives 0.05 per level.
            case 213:
                // Boosting Shareholder Value (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.relicProduction,
                    name = "Boosting Shareholder Value",
                    desc = "Increase relic prodution by 1 + .05x per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 212 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Starts the 300 branch, with flatDecimal2 display.
            case 300:
                // Equip it, Equip it Real Good! (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.relicEquipCooldown,
                    name = "Equip it, Equip it Real Good!",
                    desc = "Divide Relic equip cooldown timers by 1 + .05 per level",
                    valuePerLevel = .05f,
                    displayType = UpgradeDisplayType.flatDecimal2,
                    maxLevel = 0,
                    unlockNodeRequired = new(),
                    unlockLevelsRequired = new()
                };
                break;
            // Needs 300 at level 2. Both 302 and 310 require it at level 2.
            case 301:
                // Righteous Relicking (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.heroRelicActyBoost,
                    name = "Righteous Relicking",
                    desc = "Increases the effect heroes have when their activity is relicking by 1 + .05x per level",
                    valuePerLevel = .05f,
                    unlockNodeRequired = new() { 300 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Filler with two levels. Node 303 needs it at level 2.
            case 302:
                // Nope to the Nope Power (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.none,
                    name = "Nope to the Nope Power",
                    desc = "This does a whole bunch of nope.  Just here to take up space (and upgrade points)",
                    valuePerLevel = 0,
                    maxLevel = 2,
                    unlockNodeRequired = new() { 301 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // A discover node; 304 follows it at level 1.
            case 303:
                // Look Mom, A Relic! (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.unlock,
                    name = "Look Mom, A Relic!",
                    desc = "Discover a new relic",
                    modType = ModType.flat,
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 302 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // A one-level flat unlock. Within the 300 branch it is the only node that requires
            // another at level 1.
            case 304:
                // A Faction Afflicted (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.unlock,
                    name = "A Faction Afflicted",
                    desc = "Convince a new faction to contact you!",
                    modType = ModType.flat,
                    valuePerLevel = 1,
                    maxLevel = 1,
                    unlockNodeRequired = new() { 303 },
                    unlockLevelsRequired = new() { 1 }
                };
                break;
            // Filler without maxLevel that branches off 301.
            case 310:
                // LOL Nope (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.none,
                    name = "LOL Nope",
                    desc = "This does a whole bunch of nope.  Just here to take up space (and upgrade points)",
                    valuePerLevel = 0,
                    unlockNodeRequired = new() { 301 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Needs 310 at level 2.
            case 311:
                // Charge Around the Block (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.relicCharge,
                    name = "Charge Around the Block",
                    desc = "Increase the charge relics receive by 1 + .05x per level",
                    valuePerLevel = .05f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 310 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // Filler without maxLevel. Node 313 needs it at level 2.
            case 312:
                // The Sound of Nope (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.none,
                    name = "The Sound of Nope",
                    desc = "This does a whole bunch of nope.  Just here to take up space (and upgrade points)",
                    valuePerLevel = 0,
                    unlockNodeRequired = new() { 311 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
            // The last case, at 0.02 per level. By its description, level 5 gives 1 + 0.02 × 5 =
            // 1.1.
            case 313:
                // By the Power of Relicskull! (Relics)
                data = new FeatureUpgradeData
                {
                    upgradeType = GlobalModTypes.relicPower,
                    name = "By the Power of Relicskull!",
                    desc = "Increase relic bonuses by 1 + .02x per level",
                    valuePerLevel = .02f,
                    maxLevel = 0,
                    unlockNodeRequired = new() { 312 },
                    unlockLevelsRequired = new() { 2 }
                };
                break;
        }

        // Stamps feature and id on both matched and default nodes, so the result always carries
        // Feature.relics and the requested id.
        data.feature = Feature.relics;
        data.id = id;
        return data;
    }
    #endregion
}
