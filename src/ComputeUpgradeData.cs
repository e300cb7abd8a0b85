/*
 * Describes each compute-screen upgrade as a plain data object. The constructor takes a numeric
 * id, and a switch fills the public fields with that upgrade's text, icon, value per level, level
 * cap, unlock level and purchase cost; any field a case does not touch keeps its initializer.
 * GetUpgradeList supplies the ids to build from, in three groups that can be switched on
 * separately, and each id it can return has a matching case in the constructor. Nothing here
 * computes a bonus or a price. Other code reads these fields, so the values each case sets are the
 * whole contract. Icons are loaded through Unity's Resources API or CustomFunctions helpers while
 * the object is being built.
 */
using UnityEngine;
using System.Collections.Generic;

//Class that contains the data for a single compute upgrade, set up from its id
public class ComputeUpgradeData {

    /// <summary>
    /// Set from the constructor argument before the switch runs, so it holds the requested id even
    /// when no case matches.
    /// </summary>
    public int id; //unique identifier to assign bonus
    /// <summary>
    /// Null when the id has no case in the constructor.
    /// </summary>
    public string name;//name of the upgrade for the compute screen
    public string desc;//desc of the upgrade for the compute screen
    /// <summary>
    /// Filled by Resources.Load or a CustomFunctions icon helper. Resources.Load gives null when no
    /// asset exists at the path.
    /// </summary>
    public Sprite image;//icon shown in the compute upgrade screen
    /// <summary>
    /// Only case 15 (Feature.relics) and case 17 (Feature.dojo) set this. Every other upgrade keeps
    /// the enum's default value.
    /// </summary>
    public Feature requiredFeature;//used for features to stay hidden until found
    /// <summary>
    /// Defaults to 1. Every case overrides it except case 100. The values set run from 2 up to 40.
    /// </summary>
    public int unlockLevel = 1;//used to reminder which fortress level to unlock these
    /// <summary>
    /// Defaults to 1, the neutral value for a multiplier. Cases that grant counts or flat amounts
    /// (hero slots, recipes, building space, workers, books, heat tolerance) set it to 0, to match
    /// descriptions that give a pure per-level addition.
    /// </summary>
    public float startingValue = 1; //Base starting level of whatever is affected
    /// <summary>
    /// Has no initializer, so it stays 0 unless a case sets it. Case 20000 is the only case that
    /// leaves it at 0. Percentages are stored as fractions, so 1% is .01f, while flat grants use
    /// whole amounts such as 10 building space.
    /// </summary>
    public float perLevelValue;//bonus gained per level
    /// <summary>
    /// Cases 1, 6, 7, 8, 9, 10, 15, 17, 110, 190, 192, 193, 231 and 5000–5007 switch this to
    /// ModType.flat. All others keep mult, and 4950–4957 also assign mult explicitly.
    /// </summary>
    public ModType modType = ModType.mult;//Default value, used for flat multipliers to act as additives, percent ones will have theirs set in the initialization.
    /// <summary>
    /// Only the heat-tolerance cases 5000–5007 change this, to UpgradeDisplayType.flat. Cases
    /// 4950–4957 assign xMultiplier explicitly, which is the same as the default.
    /// </summary>
    public UpgradeDisplayType displayType = UpgradeDisplayType.xMultiplier;//How to display the bonus in the window
    /// <summary>
    /// Has no initializer, but every case sets it. It ranges from 1 for one-shot unlocks (20000, 1,
    /// 9) to 50 for the combat upgrades 500–511.
    /// </summary>
    public int maxLevel; //max level the upgrade can reach
    /// <summary>
    /// True only for cases 970, 980 and 1000, the three whose descriptions give a Log-based
    /// formula.
    /// </summary>
    public bool logBonus = false; //info used for specialized ones with a log based bonus to their CustomFunctions static call
    /// <summary>
    /// Only case 1000 changes this, to 6. Cases 970 and 980 keep 10, which matches the "Log base
    /// 10" in their descriptions.
    /// </summary>
    public float logBase = 10;//info used for specialized ones with a log based bonus to their CustomFunctions static call
    /// <summary>
    /// Set by every case except 4950–4957 and 5000–5007. Those set compCost instead, so each
    /// upgrade has exactly one of resCost and compCost, and the other stays null.
    /// </summary>
    public Resource resCost;//Resource cost for purchasing
    /// <summary>
    /// Set only by the component-paid cases 4950–4957 and 5000–5007. It is null for every other id.
    /// </summary>
    public Component compCost;//Starting cost for purchasing 
    /// <summary>
    /// Multiplicative for most compute-priced upgrades. Additive for the component-paid ones and
    /// for 10000. Cases 20000, 1 and 9 never set it and keep the enum's default member; all three
    /// have maxLevel 1.
    /// </summary>
    public IncreaseType costIncreaseType;//How much does per level cost increase the cost?
    /// <summary>
    /// Defaults to 1. Typical values are 1.5 for the foundry, fabricator and general 25-level
    /// upgrades, 1.25 for the combat and log upgrades, 2 for the discovery unlocks, and 5 or 10 for
    /// the additive cases.
    /// </summary>
    public float perLevelCostInc = 1; //How much does per level cost increase the cost of each level?

    /// <summary>
    /// Getter function to return a list of integer id's for active compute upgrades, list segregated into three categories for easy management
    /// </summary>
    /// <returns></returns>
    public static List<int> GetUpgradeList(bool compute = true, bool chips = true, bool components = true) {
        //Compute Upgrades
        List<int> tempComputeUpgs = new List<int> { 100, 101, 102, 110, 111, 112, 150, 1, 6, 7, 8, 9, 10, 231, 15, 17, 190, 192, 193, 200, 205, 210, 215, 220, 225, 230, 235, 240, 245, 500, 501, 510, 511, 970, 980, 1000 };

        //Chips upgrades
        List<int> tempMainframeUpgs = new List<int>() { 10000, 20000 };
        //Components that affect the mainframe
        List<int> tempComponentUpgs = new List<int>() { 4950, 4951, 4952, 4953, 4954, 4955, 4956, 4957, 5000, 5001, 5002, 5003, 5004, 5005, 5006, 5007 };
        //list that will contain all we want
        List<int> newList = new List<int>();

        // The three flags are checked one after another in a fixed order. The result therefore
        // holds compute ids first, then chip ids, then component ids. Each group keeps the order
        // written above rather than being sorted: for example, 1 through 17 come after 150, and
        // 231 sits between 10 and 15. For example, GetUpgradeList(false, true, false) returns
        // {10000, 20000}.
        if (compute) { newList.AddRange(tempComputeUpgs); }//add compute upgs if compute true
        // Chips is the only group here that holds ids priced in chip resources (10000 in chip1,
        // 20000 in chip2).
        if (chips) { newList.AddRange(tempMainframeUpgs); }//add mainframe upgs if chips true
        // With all three flags false, none of these lines runs and the method returns an empty
        // list, not null.
        if (components) { newList.AddRange(tempComponentUpgs); }//add component upgs if components true

        // Every list is built anew on each call, so the caller owns the result and can change it
        // without affecting later calls. Every id the three groups contain has a case in the
        // constructor's switch.
        return newList;

    }

    /// <summary>
    /// Quick setup function to apply all variables when called
    /// </summary>
    /// <param name="id"></param>
    public ComputeUpgradeData(int id) {
        // This assignment comes before the switch, so the object keeps its id even for an unknown
        // id.
        this.id = id;

        // The switch has no default branch. An id with no case leaves name, desc, image, resCost
        // and compCost null, maxLevel and perLevelValue at 0, and everything else at its
        // initializer. Case order here differs from GetUpgradeList, which has no effect on which
        // case runs.
        switch (id) {
            // This is the only case priced in chip2, with a firstCost of 100 given by name. It
            // leaves perLevelValue at 0, startingValue at 1, modType at mult and costIncreaseType
            // at its default.
            case 20000:
                name = "Functional Factual Faction";
                desc = "Explode some chips to get a new faction to contact you... hopefully it will work!";
                image = Resources.Load<Sprite>("Icons/UI/factions");
                // Several assignments share this line. Each case is a run of field writes with no
                // ordering dependency between them.
                maxLevel = 1;   resCost = new Resource(ResourceType.chip2, firstCost: 100); unlockLevel = 10;
                break;
            // A one-level flat unlock: startingValue 0, perLevelValue 1 and maxLevel 1 give the
            // single extra hero slot the text promises. The Resource is built with only firstCost,
            // so its resource type comes from whatever default the Resource constructor declares.
            case 1:
                name = "Hoarding Hardy Heroes";
                desc = "Use compute to figure out how to house one more hero in your barracks.  Increases hero slots by 1.";
                image = Resources.Load<Sprite>("Icons/Resources/Hero");
                maxLevel = 1; startingValue = 0; perLevelValue = 1; resCost = new Resource(firstCost: 100000); modType = ModType.flat; unlockLevel = 4;
                break;
            // Cases 6, 7, 8, 10, 15 and 17 share one pattern: flat, start 0, +1 per level,
            // multiplicative cost with perLevelCostInc 2. They differ only in maxLevel (2 to 5),
            // first cost and unlock level.
            case 6:
                name = "Realizing Righteous Recipes";
                desc = "Use compute to discover new crafting recipes";
                image = Resources.Load<Sprite>("Icons/Resources/craftRecipe");
                maxLevel = 3; startingValue = 0; perLevelValue = 1; resCost = new Resource(firstCost: 25000); costIncreaseType = IncreaseType.multiplicative; modType = ModType.flat; perLevelCostInc = 2; unlockLevel = 6;
                break;
            case 7:
                name = "Advancing Artifact Accumulation";
                desc = "Use compute to generate new artifacts from nothing!";
                image = Resources.Load<Sprite>("Icons/Buildings/artifactory");
                maxLevel = 3; startingValue = 0; perLevelValue = 1; resCost = new Resource(firstCost: 40000); costIncreaseType = IncreaseType.multiplicative; modType = ModType.flat; perLevelCostInc = 2; unlockLevel = 8;
                break;
            case 8:
                name = "Erudite Expedition Elections";
                desc = "Use compute to figure out how to have more expeditions to choose from!";
                image = Resources.Load<Sprite>("Icons/Expedition/cart");
                maxLevel = 3; startingValue = 0; perLevelValue = 1; resCost = new Resource(firstCost: 25000); costIncreaseType = IncreaseType.multiplicative; modType = ModType.flat; perLevelCostInc = 2; unlockLevel = 12;
                break;
            // Like case 1, this is a single-level unlock with a firstCost-only Resource. It sets
            // no costIncreaseType.
            case 9:
                name = "Calculating Caravan Courses";
                desc = "Use compute to discover new type of expedition to undertake!";
                image = Resources.Load<Sprite>("Icons/Expedition/computing");
                maxLevel = 1; startingValue = 0; perLevelValue = 1; modType = ModType.flat; resCost = new Resource(firstCost: 150000); unlockLevel = 10;
                break;
            case 10:
                name = "Realizing Rad Research";
                desc = "Use compute to discover new potential projects for your research lab!";
                image = Resources.Load<Sprite>("Icons/Resources/Research");
                maxLevel = 5; startingValue = 0; perLevelValue = 1; resCost = new Resource(firstCost: 50000); costIncreaseType = IncreaseType.multiplicative; modType = ModType.flat; perLevelCostInc = 2; unlockLevel = 14;
                break;
            // Case 15 and case 17 are the only ones that also set requiredFeature, so these two
            // depend on a feature being found as well as on unlockLevel.
            case 15:
                name = "Releasing Restricted Relics";
                desc = "Use compute to discover a new relic!";
                image = Resources.Load<Sprite>("Icons/UI/relics/relic");
                maxLevel = 3; startingValue = 0; perLevelValue = 1; resCost = new Resource(firstCost: 150000); costIncreaseType = IncreaseType.multiplicative; modType = ModType.flat; perLevelCostInc = 2; unlockLevel = 20; requiredFeature = Feature.relics;
                break;
            case 17:
                name = "Diversifying DoughJough Deeds";
                desc = "Use compute to discover a new training task in the DoughJough!";
                image = Resources.Load<Sprite>("Icons/UI/Dojo/10");
                maxLevel = 2; startingValue = 0; perLevelValue = 1; resCost = new Resource(firstCost: 250000); costIncreaseType = IncreaseType.multiplicative; modType = ModType.flat; perLevelCostInc = 2; unlockLevel = 25; requiredFeature = Feature.dojo;
                break;

            // Cases 100, 101 and 102 are three tiers of one bonus: 1%, 2% and 4% per level. First
            // compute costs are 1000, 10000 and 100000, with the same 1.5 factor and 25 levels
            // each. Case 100 alone sets no unlockLevel, so it stays at 1.
            case 100:
                name = "Foundering Foundries";
                desc = "Use compute to make your foundries more efficient.  Increases foundry speed for all chips by 1% per level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compFoundrySpeed);
                perLevelValue = .01f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 1000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f;
                break;
            case 101:
                name = "Fabulous Foundries";
                desc = "Use compute to make your foundries more efficient.  Increases foundry speed for all chips by 2% per level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compFoundrySpeed);
                perLevelValue = .02f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 10000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 20;
                break;
            case 102:
                name = "Fantastic Foundries";
                desc = "Use compute to make your foundries more efficient.  Increases foundry speed for all chips by 4% per level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compFoundrySpeed);
                perLevelValue = .04f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 100000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 38;
                break;

            // The description's "1 + .02 * level" lines up with the default startingValue 1 plus
            // perLevelValue .02; at level 25 that is 1.5. Case 110 alone among 110–112 sets
            // modType to flat. The other two keep mult with the same startingValue.
            case 110:
                name = "Feasible Fabricating";
                desc = "Use compute to make your fabricator more efficient.  Divide chip cost to fabricate components by 1 + .02 * level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compComponentCost);
                perLevelValue = .02f; maxLevel = 25; modType = ModType.flat; resCost = new Resource(ResourceType.compute, 1200); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 3;
                break;
            case 111:
                name = "Functional Fabricating";
                desc = "Use compute to make your fabricator more efficient.  Divide chip cost to fabricate components by 1 + .02 * level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compComponentCost);
                perLevelValue = .02f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 12000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 21;
                break;
            case 112:
                name = "Foundational Fabricating";
                desc = "Use compute to make your fabricator more efficient.  Divide chip cost to fabricate components by 1 + .04 * level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compComponentCost);
                perLevelValue = .04f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 120000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 39;
                break;

            // The description states the bonus per level and per copy for components with 3 or
            // more copies. The fields only store the .01 rate; counting copies happens wherever
            // this value is read.
            case 150:
                name = "Monolithic Mainframing";
                desc = "Every component that has 3+ copies in the mainframe gets stronger for each copy in the mainframe.  Bonus is 1% per level per copy.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compComponentPower);
                perLevelValue = .01f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 1500); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 7;
                break;
            // Uses logBase 6. Following the description's formula, 36 owned gives log6 = 2, and at
            // level 10 the bonus is 2 × .01 × 10 = .2. Its cost factor of 1.4 differs from the 1.5
            // used by the other 25-level compute upgrades.
            case 1000:
                name = "Certified Components";
                desc = "Improve component performance based on how many of them you have over 6.  Bonus is Log base 6 (owned) * 1% * level";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compComponentPower);
                perLevelValue = .01f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 10000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.4f; logBonus = true; logBase = 6; unlockLevel = 12;
                break;

            // Flat addition from 0, at 10 per level over 20 levels, so the description's total at
            // max level is 200 extra space. It has the unusual cost factor 1.69.
            case 190:
                name = "Defragging the Fortress";
                desc = "Use compute to figure out how to better use your fortress space.  Increases building space by 10 per level.  Super.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.buildingSpace);
                startingValue = 0; perLevelValue = 10; maxLevel = 20; modType = ModType.flat; resCost = new Resource(ResourceType.compute, 2000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.69f; unlockLevel = 2;
                break;
            // Flat, but it keeps startingValue 1. That matches the description's divisor of 1 +
            // .02 per level, which reaches 1.4 at the cap of 20.
            case 192:
                name = "Wise Workers?";
                desc = "Use compute to figure out how to bring in workers to the fortress faster.  Divides worker arrival timer by 1 + .02 per level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.workerGainTime);
                perLevelValue = .02f; maxLevel = 20; modType = ModType.flat; resCost = new Resource(ResourceType.compute, 3000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.7f; unlockLevel = 2;
                break;
            // Flat from 0 at 2 workers per level, so 20 levels give the 40 extra workers the
            // description implies. Its cost factor is 1.72.
            case 193:
                name = "Stuffing Sardines";
                desc = "Use compute to figure out how to stuff more workers intot he residential area.  Increases max workers by 2 per level.  Weak.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.workerMax);
                startingValue = 0; perLevelValue = 2; maxLevel = 20; modType = ModType.flat; resCost = new Resource(ResourceType.compute, 3200); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.72f; unlockLevel = 3;
                break;
            // Cases 200 to 245 (except 231) form one family: 25 levels, a 1.5 cost factor, and 1%
            // or 2% per level. In id order, first compute costs rise by 500, from 2500 to 7000.
            case 200:
                name = "Boffo Blacksmithing";
                desc = "Use compute to make your blacksmith all around better.  Bonus is 1% per level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.blacksmithBoost);
                perLevelValue = .01f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 2500); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 4;
                break;
            case 205:
                name = "Androgynous Artificing";
                desc = "Use compute to make all your artifacts charge faster.  Bonus is 1% per level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.artChargeAll);
                perLevelValue = .01f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 3000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 5;
                break;
            case 210:
                name = "Erudite Expeditions";
                desc = "Use compute to make your expeditions more likely to succeed.  Bonus is 2% per level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.expedSuccess);
                perLevelValue = .02f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 3500); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 7;
                break;
            case 215:
                name = "Randy Researching";
                desc = "Use compute to make your research slurry pools bigger.  Bonus is 2% per level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.researchPoolCap);
                perLevelValue = .02f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 4000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 9;
                break;
            case 220:
                name = "Butch Blessings";
                desc = "Use compute to make your blessings stronger.  Bonus is 1% per level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.blessingPower);
                perLevelValue = .01f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 4500); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 11;
                break;
            case 225:
                name = "Dubious Diving";
                desc = "Use compute to make your dungeon diving faster.  Bonus is 1% per level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.diveSpeed);
                perLevelValue = .01f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 5000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 13;
                break;
            case 230:
                name = "Reading Rainbow";
                desc = "Use compute to make your heroes study books faster.  Bonus is 1% per level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.studySpeed);
                perLevelValue = .01f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 5500); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 15;
                break;
            // The image load shares a line with the other fields here. Like the discovery unlocks,
            // it is flat from 0 at +1 per level with a doubling factor of 2, capped at 5 books.
            case 231:
                name = "If Skynet Wrote Books Instead";
                desc = "Use compute to generate a book from nothing.  Unlocks 1 new book per level.";
                image = Resources.Load<Sprite>("Icons/UI/library/books"); startingValue = 0; perLevelValue = 1; maxLevel = 5; resCost = new Resource(ResourceType.compute, 25000); costIncreaseType = IncreaseType.multiplicative; modType = ModType.flat; perLevelCostInc = 2; unlockLevel = 16;
                break;
            case 235:
                name = "Geriatric Gardening";
                desc = "Use compute to make your garden plots grow more plants.  Bonus is 1% per level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.gardenHarvestAmount);
                perLevelValue = .01f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 6000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 17;
                break;
            case 240:
                name = "A Relicking Good Time";
                desc = "Use compute to make your relics charge faster.  Bonus is 1% per level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.relicCharge);
                perLevelValue = .01f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 6500); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 21;
                break;
            case 245:
                name = "Houghbough Doughjough";
                desc = "Use compute to make your Doughjough training speed faster.  Bonus is 1% per level.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.dojoTrainSpeed);
                perLevelValue = .01f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 7000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.5f; unlockLevel = 21;
                break;

            // Cases 500, 501, 510 and 511 are the combat upgrades. Each allows 50 levels at a 1.25
            // cost factor. First costs are 1000 for the regular pair and 1250 for the skill pair.
            case 500:
                name = "Attack the Blocker";
                desc = "Use compute to figure out the best way to smash enemies with generic attacks. Bonus is 1% per level.  How boring.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.damageRegular);
                perLevelValue = .01f; maxLevel = 50; resCost = new Resource(ResourceType.compute, 1000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.25f; unlockLevel = 5;
                break;
            case 501:
                name = "Block the Attacker";
                desc = "Use compute to figure out the best way to not get smashed by enemy attacks.  Bonus is 1% per level.  Whoopdie doo.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.defendRegular);
                perLevelValue = .01f; maxLevel = 50; resCost = new Resource(ResourceType.compute, 1000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.25f; unlockLevel = 6;
                break;
            case 510:
                name = "Serendipitous Skills";
                desc = "Use compute to make your skills smash skulls more seriously. Bonus is 1% per level.  Meh.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.damageSkill);
                perLevelValue = .01f; maxLevel = 50; resCost = new Resource(ResourceType.compute, 1250); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.25f; unlockLevel = 7;
                break;
            case 511:
                name = "Sidetracked Skills";
                desc = "Use compute to make your skulls more resistent to enemy skills. Bonus is 1% per level.  Wow, just wow.";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.defendSkill);
                perLevelValue = .01f; maxLevel = 50; resCost = new Resource(ResourceType.compute, 1250); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.25f; unlockLevel = 8;
                break;
            // Has logBonus with the default base 10. Following the description, 1,000,000
            // discarded gives log10 = 6, and at level 5 the bonus is 6 × .02 × 5 = .6. The icon
            // comes from a fixed Resources path rather than a global-mod icon.
            case 970:
                name = "Waste Some Want Some";
                desc = "Increase computing feature XP gain based on how much compute you have discarded.  Bonus is Log base 10 (discarded) * 2% * level";
                image = Resources.Load<Sprite>("Icons/UI/computing/computing");
                perLevelValue = .02f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 5000); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.25f; logBonus = true; unlockLevel = 9;
                break;
            // Same log setup as 970, but at 1% per level and with a higher first cost of 7500. The
            // icon comes from CustomFunctions.GetResourceSprite for the compute resource rather
            // than from a global-mod icon.
            case 980:
                name = "Hoard it real good";
                desc = "Improve compute gain based on how much compute you currently have.  Bonus is Log base 10 (compute) * 1% * level";
                image = CustomFunctions.GetResourceSprite(ResourceType.compute);
                perLevelValue = .01f; maxLevel = 25; resCost = new Resource(ResourceType.compute, 7500); costIncreaseType = IncreaseType.multiplicative; perLevelCostInc = 1.25f; logBonus = true; unlockLevel = 10;
                break;

            // Cases 4950 to 4957 are component-paid power tiers. They set compCost, not resCost.
            // The first Component argument steps from 100 to 107 in line with the id, and the
            // second is 5. Cost grows additively by 5. perLevelValue climbs from .01 to .08 while
            // startingValue 1 and mult are repeated explicitly.
            case 4950:
                name = "French Fry Fondness";
                desc = "Use some potatoes to increase the efficiency of all power producers on the mainframe by 1% per level, additive";
                image = Resources.Load<Sprite>("Icons/UI/computing/power");
                startingValue = 1; perLevelValue = .01f; displayType = UpgradeDisplayType.xMultiplier; modType = ModType.mult; maxLevel = 10; compCost = new Component(100, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 4;
                break;
            // Same as 4950 apart from the rate .02, the Component argument 101 and unlockLevel 8.
            // Each later tier changes only these three values.
            case 4951:
                name = "Sad Slug Sacrifice";
                desc = "Use some slimy slugs to increase the efficiency of all power producers on the mainframe by 2% per level, additive";
                image = Resources.Load<Sprite>("Icons/UI/computing/power");
                startingValue = 1; perLevelValue = .02f; displayType = UpgradeDisplayType.xMultiplier; modType = ModType.mult; maxLevel = 10; compCost = new Component(101, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 8;
                break;
            case 4952:
                name = "Turdbine Turbine";
                desc = "Use some wind turbines to increase the efficiency of all power producers on the mainframe by 3% per level, additive";
                image = Resources.Load<Sprite>("Icons/UI/computing/power");
                startingValue = 1; perLevelValue = .03f; displayType = UpgradeDisplayType.xMultiplier; modType = ModType.mult; maxLevel = 10; compCost = new Component(102, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 12;
                break;
            case 4953:
                name = "Fartnace Furnace";
                desc = "Use some turd furnaces to increase the efficiency of all power producers on the mainframe by 4% per level, additive";
                image = Resources.Load<Sprite>("Icons/UI/computing/power");
                startingValue = 1; perLevelValue = .04f; displayType = UpgradeDisplayType.xMultiplier; modType = ModType.mult; maxLevel = 10; compCost = new Component(103, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 17;
                break;
            case 4954:
                name = "Unnatural Gas";
                desc = "Use some natural gas to increase the efficiency of all power producers on the mainframe by 5% per level, additive";
                image = Resources.Load<Sprite>("Icons/UI/computing/power");
                startingValue = 1; perLevelValue = .05f; displayType = UpgradeDisplayType.xMultiplier; modType = ModType.mult; maxLevel = 10; compCost = new Component(104, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 22;
                break;
            case 4955:
                name = "Icky Isotopes";
                desc = "Use some uranusium-4269 to increase the efficiency of all power producers on the mainframe by 6% per level, additive";
                image = Resources.Load<Sprite>("Icons/UI/computing/power");
                startingValue = 1; perLevelValue = .06f; displayType = UpgradeDisplayType.xMultiplier; modType = ModType.mult; maxLevel = 10; compCost = new Component(105, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 27;
                break;
            case 4956:
                name = "Wrecking Wrunes";
                desc = "Use some radioactive runes to increase the efficiency of all power producers on the mainframe by 7% per level, additive";
                image = Resources.Load<Sprite>("Icons/UI/computing/power");
                startingValue = 1; perLevelValue = .07f; displayType = UpgradeDisplayType.xMultiplier; modType = ModType.mult; maxLevel = 10; compCost = new Component(106, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 32;
                break;
            case 4957:
                name = "Generatorly Awesome";
                desc = "Use some awesome generators to increase the efficiency of all power producers on the mainframe by 8% per level, additive";
                image = Resources.Load<Sprite>("Icons/UI/computing/power");
                startingValue = 1; perLevelValue = .08f; displayType = UpgradeDisplayType.xMultiplier; modType = ModType.mult; maxLevel = 10; compCost = new Component(107, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 39;
                break;

            // Cases 5000 to 5007 are heat-tolerance tiers, flat in both display and mod type and
            // starting from 0. perLevelValue runs from .5 to 2.5 and the Component argument from
            // 200 to 207. Over their 10 levels, 5000 adds 5 and 5007 adds 25 by their
            // descriptions.
            case 5000:
                name = "Feeling Frondy";
                desc = "Use some palm fronds to permanently increase the maximum heat tolerance of the mainframe by 0.5 per level";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compHeatThreshold);
                startingValue = 0; perLevelValue = .5f; displayType = UpgradeDisplayType.flat; modType = ModType.flat; maxLevel = 10; compCost = new Component(200, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 5;
                break;
            case 5001:
                name = "Willy Nilly Chilly";
                desc = "Use some faceted chilly gems to permanently increase the maximum heat tolerance of the mainframe by 0.75 per level";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compHeatThreshold);
                startingValue = 0; perLevelValue = .75f; displayType = UpgradeDisplayType.flat; modType = ModType.flat; maxLevel = 10; compCost = new Component(201, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 9;
                break;
            case 5002:
                name = "Frosted Flaky Runes";
                desc = "Use some frosted runes to permanently increase the maximum heat tolerance of the mainframe by 1 per level";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compHeatThreshold);
                startingValue = 0; perLevelValue = 1; displayType = UpgradeDisplayType.flat; modType = ModType.flat; maxLevel = 10; compCost = new Component(202, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 13;
                break;
            case 5003:
                name = "Bellows Fellows";
                desc = "Use some bellows to permanently increase the maximum heat tolerance of the mainframe by 1.25 per level";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compHeatThreshold);
                startingValue = 0; perLevelValue = 1.25f; displayType = UpgradeDisplayType.flat; modType = ModType.flat; maxLevel = 10; compCost = new Component(203, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 18;
                break;
            case 5004:
                name = "Spillin' & Chillin'";
                desc = "Use some buckets of water to permanently increase the maximum heat tolerance of the mainframe by 1.5 per level";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compHeatThreshold);
                startingValue = 0; perLevelValue = 1.5f; displayType = UpgradeDisplayType.flat; modType = ModType.flat; maxLevel = 10; compCost = new Component(204, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 23;
                break;
            case 5005:
                name = "Lazerbeem Dream";
                desc = "Use some lazerbeem orbs to permanently increase the maximum heat tolerance of the mainframe by 1.75 per level";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compHeatThreshold);
                startingValue = 0; perLevelValue = 1.75f; displayType = UpgradeDisplayType.flat; modType = ModType.flat; maxLevel = 10; compCost = new Component(205, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 28;
                break;
            case 5006:
                name = "Oozin' For a Coolin'";
                desc = "Use some cooling ooze to permanently increase the maximum heat tolerance of the mainframe by 2 per level";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compHeatThreshold);
                startingValue = 0; perLevelValue = 2; displayType = UpgradeDisplayType.flat; modType = ModType.flat; maxLevel = 10; compCost = new Component(206, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 33;
                break;
            case 5007:
                name = "Keep Your Cool";
                desc = "Use some awesome coolers to permanently increase the maximum heat tolerance of the mainframe by 2.5 per level";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compHeatThreshold);
                startingValue = 0; perLevelValue = 2.5f; displayType = UpgradeDisplayType.flat; modType = ModType.flat; maxLevel = 10; compCost = new Component(207, 5); costIncreaseType = IncreaseType.additive; perLevelCostInc = 5; unlockLevel = 40;
                break;

            // The only chip1-priced upgrade. It starts at 10 and uses additive cost growth with a
            // step of 10. Unlike the component-paid cases, it keeps the default startingValue 1
            // and mult.
            case 10000:
                name = "Chips 'n Dales";
                desc = "Burn some chips to make all cooling elements 1% better at their job per level since it is getting so hot in here";
                image = CustomFunctions.GetGlobalModIcon(GlobalModTypes.compGlobalHeatCool);
                perLevelValue = .01f; maxLevel = 25; resCost = new Resource(ResourceType.chip1, 10); costIncreaseType = IncreaseType.additive; perLevelCostInc = 10; unlockLevel = 12;
                break;
        }
    }

}
