/*
 * Defines one node of a leveled upgrade tree and prices its levels. A static factory maps an
 * integer id to a newly built node with its effect kind, per-level value, level cap and linear
 * cost schedule. Each node also carries a list of prerequisite node ids paired by position with
 * required levels, and unknown ids yield null. Every pricing method goes through
 * CalculateUpgradeCost, which charges baseCost plus costIncPerLevel for each level already owned
 * and charges 0 once a positive level reaches the cap. The batch, to-cap and affordability helpers
 * walk upward from the caller's level and add those prices, reading only the node's own fields.
 */
using System.Collections.Generic;

public class DiverUpgradeData
{
	/// <summary>
	/// Key passed to GetDiverUpgradeData. Each node the factory builds copies back the id it was
	/// built from, so the field always equals its switch label. Prerequisite lists in other nodes
	/// refer to nodes by this same number.
	/// </summary>
	public int id;
	/// <summary>
	/// Effect kind. Several entries share one kind, so a lookup by kind alone can match more than
	/// one node. For example, 3000, 3021 and 3022 all use diveSpeed, and 2040, 5000 and 7120 all
	/// use numDivers.
	/// </summary>
	public GlobalModTypes upgradeType;
	public string name;
	/// <summary>
	/// Display text. Many entries build it at construction by joining a fixed prefix such as "+2% "
	/// with the text that CustomFunctions.GetGlobalModDescription returns for the same kind. The
	/// number in the prefix and valuePerLevel are separate literals and must be edited together.
	/// </summary>
	public string desc;
	/// <summary>
	/// Amount one level contributes, read together with modType. Mult entries hold fractions, such
	/// as 0.03 beside a "+3%" text. Flat entries hold whole counts, such as 1 or 5. Entries whose
	/// text starts with a minus sign still store a positive value here, so the direction is not
	/// encoded in this field.
	/// </summary>
	public float valuePerLevel;
	/// <summary>
	/// Only the id 1 entry sets this to true. Every other node leaves it false and names
	/// prerequisites instead.
	/// </summary>
	public bool unlockByDefault;
	/// <summary>
	/// Level cap. CalculateUpgradeCost returns 0 for any positive level at or above this value,
	/// which is what stops the batch sums from charging past the cap. The to-cap loops price levels
	/// 0 through maxLevel - 1.
	/// </summary>
	public int maxLevel;
	/// <summary>
	/// Price of the level bought from level 0, and the starting point that every later level's
	/// price adds onto.
	/// </summary>
	public int baseCost;
	/// <summary>
	/// Added once for each level already owned, so prices grow linearly. Nodes with maxLevel 1 are
	/// only ever charged at level 0, so this value never enters their price and some of them leave
	/// it at 0.
	/// </summary>
	public int costIncPerLevel;
	/// <summary>
	/// Set to true only on ids 1025, 1034, 1035, 2040, 5000, 5010, 7120 and 7130. No method in this
	/// class reads it.
	/// </summary>
	public bool permanent;
	/// <summary>
	/// Defaults to mult, but each entry in the factory sets it explicitly. Flat entries pair with
	/// whole-number valuePerLevel values.
	/// </summary>
	public ModType modType = ModType.mult;
	/// <summary>
	/// Ids of prerequisite nodes. The field starts as an empty list, so an instance holds a list
	/// here unless a caller replaces it. Entry 1 keeps both prerequisite lists empty.
	/// </summary>
	public List<int> unlockNodeRequired = new List<int>();
	/// <summary>
	/// Required level for each prerequisite, matched to unlockNodeRequired by position. In every
	/// entry built here both lists have the same length; for example, 1043 needs {1041, 1042} at
	/// {5, 5}. Any edit to one list has to be mirrored in the other at the same index.
	/// </summary>
	public List<int> unlockLevelsRequired = new List<int>();

	/// <summary>
	/// Sums the prices of howManyLevels consecutive purchases starting at curLevel. Positive levels
	/// at or above maxLevel cost 0, so a request that runs past the cap is charged only up to it. A
	/// zero or negative count returns 0. Example with id 1000 (base 1, increment 1, cap 10):
	/// curLevel 8 and five levels give 9 + 10 + 0 + 0 + 0 = 19.
	/// </summary>
	public int CalcCostForMultipleLevels(int curLevel, int howManyLevels)
	{
		int total = 0;
		for (int offset = 0; offset < howManyLevels; offset++)
		{
			// curLevel + offset is the level being bought from, so offset 0 prices the very next
			// purchase.
			total += CalculateUpgradeCost(curLevel + offset);
		}
		return total;
	}

	/// <summary>
	/// Fixed ten-level batch over CalcCostForMultipleLevels. With id 1 (base 1, increment 1, cap
	/// 100), level 0 gives 1 + 2 + … + 10 = 55. Level 95 prices only levels 95 to 99, giving 96 +
	/// 97 + 98 + 99 + 100 = 490; the other five add nothing.
	/// </summary>
	public int CalculateCostFor10Levels(int currentLevel)
	{
		return CalcCostForMultipleLevels(currentLevel, 10);
	}

	/// <summary>
	/// Returns the points a greedy run of purchases from currentLevel would spend within
	/// pointsAvailable. It buys levels in order and stops at the first one that no longer fits.
	/// Every increment in this file is non-negative, so prices never fall and no later level could
	/// fit once one fails. Example with id 1010 (base 2, increment 2): level 0 with 10 points
	/// spends 2, then 4 for a total of 6; the next level costs 6, and 12 &gt; 10, so 6 is returned.
	/// </summary>
	public int CalculateCostForMaxAffordable(int currentLevel, int pointsAvailable)
	{
		int total = 0;
		// The loop is bounded by maxLevel, not by the cost guard. At or above the cap it does not
		// run, and the method returns 0.
		for (int level = currentLevel; level < maxLevel; level++)
		{
			int cost = CalculateUpgradeCost(level);
			// The test runs before adding, so total never exceeds pointsAvailable. Because the
			// comparison is > rather than >=, a level costing exactly the remaining points is
			// still bought.
			if (total + cost > pointsAvailable)
			{
				// The spend on levels already counted is kept; the level that did not fit adds
				// nothing.
				return total;
			}
			total += cost;
		}
		// Reached when every level up to the cap fits. The result then equals
		// CalculateCostToMax(currentLevel).
		return total;
	}

	/// <summary>
	/// Total price of every level from currentLevel up to the cap. From level 0 this is maxLevel ×
	/// baseCost + costIncPerLevel × maxLevel × (maxLevel - 1) / 2. For id 1 that is 100 + 4950 =
	/// 5050, and for id 1000 it is 10 + 45 = 55. A currentLevel at or above the cap returns 0.
	/// </summary>
	public int CalculateCostToMax(int currentLevel)
	{
		int total = 0;
		for (int level = currentLevel; level < maxLevel; level++)
		{
			total += CalculateUpgradeCost(level);
		}
		return total;
	}

	/// <summary>
	/// Plain difference with no clamping: a currentLevel above maxLevel gives a negative count.
	/// Prices are not consulted.
	/// </summary>
	public int CalculateLevelsToMax(int currentLevel)
	{
		// Example: id 1020 (cap 25) at level 20 returns 5.
		return maxLevel - currentLevel;
	}

	/// <summary>
	/// Counts the levels that the greedy walk in CalculateCostForMaxAffordable would buy. Both
	/// methods stop on the same condition, so with equal arguments this count and that spend
	/// describe the same purchase. In the same id 1010 example, 10 points from level 0 buys 2
	/// levels costing 6.
	/// </summary>
	public int CalculateMaxAffordableLevels(int currentLevel, int pointsAvailable)
	{
		int total = 0;
		int levels = 0;
		for (int level = currentLevel; level < maxLevel; level++)
		{
			// The price is added before the comparison. The level that breaks the budget is summed
			// into total but not counted, and total is not returned, so only the count matters.
			total += CalculateUpgradeCost(level);
			if (total > pointsAvailable)
			{
				// Stopping at the first failure assumes prices never fall, which holds for every
				// entry built in this file.
				break;
			}
			levels++;
		}
		// 0 when currentLevel is already at or above the cap, or when even the next level costs
		// more than pointsAvailable.
		return levels;
	}

	/// <summary>
	/// Price of the level bought from currentLevel. The loop adds costIncPerLevel once for each
	/// level from 1 to currentLevel, which equals baseCost + costIncPerLevel × currentLevel for
	/// non-negative levels. Id 1020 (base 5, increment 5, cap 25) gives: level 0 costs 5, level 3
	/// costs 20, level 24 costs 125, level 25 costs 0.
	/// </summary>
	public int CalculateUpgradeCost(int currentLevel)
	{
		// Charging 0 at the cap is what lets the batch loop above run past it without extra
		// checks. The currentLevel > 0 part means level 0 is always priced at baseCost, even for a
		// node whose maxLevel is 0 or below.
		if (currentLevel > 0 && currentLevel >= maxLevel)
		{
			return 0;
		}
		int cost = baseCost;
		// The loop runs currentLevel times, so pricing level n takes n additions. A to-cap sum
		// over a 100-level node such as id 1 therefore runs 4950 additions in this inner loop. A
		// negative level skips the loop and gets baseCost.
		for (int level = 1; level <= currentLevel; level++)
		{
			cost += costIncPerLevel;
		}
		return cost;
	}

	/// <summary>
	/// Builds a new DiverUpgradeData on every call, so changes to a returned object do not affect
	/// other callers' copies. Ids with no case fall to default and return null, which callers have
	/// to check. Entries whose desc uses CustomFunctions.GetGlobalModDescription call it each time
	/// they are built. Prerequisites link the entries into a tree, and ids 1000, 3000, 5000 and
	/// 7000 each start a path from root id 1.
	/// </summary>
	public static DiverUpgradeData GetDiverUpgradeData(int id)
	{
		// Ids are grouped by thousands, with a few five-digit ids such as 10310 and 50221 hanging
		// off a four-digit parent. The pricing methods never read the numeric value itself.
		switch (id)
		{
			// Dive Mods
			case 1:
				// Root node: the only entry unlocked by default and the only one with empty
				// prerequisite lists. With a cap of 100 and prices from 1 to 100, the cost to cap
				// is 5050. One hundred levels × 0.0025 reaches 0.25.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.diveBoost,
					modType = ModType.mult,
					name = "Generic Total Diving Boost",
					desc = "0.25% total diving boost (rewards, speed, per completion increase, floor, etc)",
					valuePerLevel = 0.0025f,
					maxLevel = 100,
					baseCost = 1,
					costIncPerLevel = 1,
					unlockByDefault = true,
					unlockNodeRequired = new List<int>{ },
					unlockLevelsRequired = new List<int>{ }
				};
			// Dungeon Diver Upgrade Paths
			// Dungeon Newbie
			case 1000:
				// First step off the root: it requires id 1 at level 1. Its ten levels cost 1
				// through 10, 55 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.diveSpecialRewards,
					modType = ModType.mult,
					name = "Uniquely Rewarding",
					desc = "+3% dungeon diving resource rewards",
					valuePerLevel = 0.03f,
					maxLevel = 10,
					baseCost = 1,
					costIncPerLevel = 1,
					unlockNodeRequired = new List<int> { 1 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 1010:
				// Same kind and value as 1000, but each price is doubled: 2 to 20, 110 in total.
				// It opens when 1000 reaches level 5. Both 1020 and 2000 list this node as a
				// prerequisite.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.diveSpecialRewards,
					modType = ModType.mult,
					name = "Uniquelyer Rewardinger",
					desc = "+3% dungeon diving resource rewards",
					valuePerLevel = 0.03f,
					maxLevel = 10,
					baseCost = 2,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 1000 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			// Lieutenant, Gently Weeping
			case 1020:
				// Hub of the blacksmith and artifact branches: 1021 through 1026 and 1030 all
				// require it at level 5. Its prices run 5, 10, … 125 over 25 levels, 1625 in
				// total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.blacksmithAllCosts,
					modType = ModType.mult,
					name = "Broke Blacksmithing",
					desc = "2% discount for all blacksmith activities",
					valuePerLevel = 0.02f,
					maxLevel = 25,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 1010 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 1021:
				// Ten levels at 2, 4, … 20, 110 in total. desc here is a literal string, not built
				// from the CustomFunctions lookup.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.allBlacksmithResources,
					modType = ModType.mult,
					name = "Adundant Salvaging",
					desc = "+3% more blacksmith resources from salvaging equipment",
					valuePerLevel = 0.03f,
					maxLevel = 10,
					baseCost = 2,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 1020 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 1022:
				// Same price schedule and prerequisite as 1021. The value 0.04 matches the "+4%"
				// in desc.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.salvageTierBoost,
					modType = ModType.mult,
					name = "Stupdendous Salvaging",
					desc = "+4% chance for higher tier resources when salvaging equipment",
					valuePerLevel = 0.04f,
					maxLevel = 10,
					baseCost = 2,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 1020 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 1023:
				// Base and increment are both 4, so level n costs 4 × (n + 1). The last of 25
				// levels costs 100, and the full run costs 1300.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.craftingSpeed,
					modType = ModType.mult,
					name = "Faster Forging",
					desc = "+2% faster equipment crafting",
					valuePerLevel = 0.02f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 1020 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 1024:
				// Base and increment differ (10 and 5), so prices run 10, 15, … 130 over 25
				// levels, 1750 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.craftRarity,
					modType = ModType.mult,
					name = "Rare Rarity",
					desc = "+1% equipment crafting rarity",
					valuePerLevel = 0.01f,
					maxLevel = 25,
					baseCost = 10,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 1020 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 1025:
				// Flat entry: the value 1 matches the "+1" in desc, and the entry is flagged
				// permanent. Ten levels cost 10, 20, … 100, 550 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.blacksmithUpgPoints,
					modType = ModType.flat,
					name = "Upgrade for Upgrade Points",
					desc = "+1 Blacksmith Upgrade Point",
					valuePerLevel = 1f,
					maxLevel = 10,
					baseCost = 10,
					costIncPerLevel = 10,
					unlockNodeRequired = new List<int> { 1020 },
					unlockLevelsRequired = new List<int> { 5 },
					permanent = true
				};
			case 1026:
				// desc joins a "+1% " prefix with the lookup text for fusionQuality, and that
				// lookup runs every time this id is built. Twenty levels cost 10 to 105, 1150 in
				// total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.fusionQuality,
					modType = ModType.mult,
					name = "Fantastic Fusion",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.fusionQuality),
					valuePerLevel = 0.01f,
					maxLevel = 20,
					baseCost = 10,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 1020 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			// Wizard, First Class
			case 1030:
				// Parent of 1031, 1040 and 10310, the first link of the colour chain. It needs
				// 1020 at level 5. Prices run 10, 16, … 154, 2050 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.artChargeAll,
					modType = ModType.mult,
					name = "Rapid Charging",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.artChargeAll),
					valuePerLevel = 0.01f,
					maxLevel = 25,
					baseCost = 10,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 1020 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			// Charge... Charge!
			case 10310:
				// Start of a strict chain: each id from 10310 to 10317 requires the one before it.
				// The required level rises by one at each step, from level 1 of 1030 here to level
				// 8 of 10316 for 10317. All eight share base 6, increment 6 and cap 25, so each
				// costs 1950 points to cap.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.artChargeRed,
					modType = ModType.mult,
					name = "Red Dead Recharging",
					desc = "+3% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.artChargeRed),
					valuePerLevel = 0.03f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 1030 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 10311:
				// Needs 10310 at level 2, which means 6 + 12 = 18 points spent on that node first.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.artChargeBlue,
					modType = ModType.mult,
					name = "Chargin the Blues",
					desc = "+3% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.artChargeBlue),
					valuePerLevel = 0.03f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 10310 },
					unlockLevelsRequired = new List<int> { 2 }
				};
			case 10312:
				// Needs 10311 at level 3: 6 + 12 + 18 = 36 points on that node.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.artChargeGreen,
					modType = ModType.mult,
					name = "Green With Chargy",
					desc = "+3% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.artChargeGreen),
					valuePerLevel = 0.03f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 10311 },
					unlockLevelsRequired = new List<int> { 3 }
				};
			case 10313:
				// Needs 10312 at level 4: 6 + 12 + 18 + 24 = 60 points on that node.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.artChargeYellow,
					modType = ModType.mult,
					name = "Mellow Yellow",
					desc = "+3% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.artChargeYellow),
					valuePerLevel = 0.03f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 10312 },
					unlockLevelsRequired = new List<int> { 4 }
				};
			case 10314:
				// Needs 10313 at level 5: 90 points on that node.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.artChargePurple,
					modType = ModType.mult,
					name = "Purple Charge Eaters",
					desc = "+3% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.artChargePurple),
					valuePerLevel = 0.03f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 10313 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 10315:
				// Needs 10314 at level 6: 126 points on that node.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.artChargeOrange,
					modType = ModType.mult,
					name = "Charging Carrots",
					desc = "+3% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.artChargeOrange),
					valuePerLevel = 0.03f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 10314 },
					unlockLevelsRequired = new List<int> { 6 }
				};
			case 10316:
				// Needs 10315 at level 7: 168 points on that node.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.artChargeWhite,
					modType = ModType.mult,
					name = "I'm Dreaming of White Chargers",
					desc = "+3% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.artChargeWhite),
					valuePerLevel = 0.03f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 10315 },
					unlockLevelsRequired = new List<int> { 7 }
				};
			case 10317:
				// Last link: needs 10316 at level 8, which is 216 points on that node.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.artChargeBlack,
					modType = ModType.mult,
					name = "Black Hole Charger",
					desc = "+3% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.artChargeBlack),
					valuePerLevel = 0.03f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 10316 },
					unlockLevelsRequired = new List<int> { 8 }
				};
			case 1031:
				// desc starts with "-2% " while valuePerLevel is a positive 0.02, so the direction
				// comes from whatever applies the value. This node requires 1030 at level 10,
				// which costs 10 + 16 + … + 64 = 370 points on 1030. Its own ten levels cost 330
				// in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.artifactUpgCost,
					modType = ModType.mult,
					name = "Artifact Avarice",
					desc = "-2% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.artifactUpgCost),
					valuePerLevel = 0.02f,
					maxLevel = 10,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 1030 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			// Sage, The Arcane
			case 1032:
				// Requires 1031 at level 10, which is also 1031's cap, so 1031 has to be fully
				// bought (330 points) before this opens.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.artSlotChargeSpeed,
					modType = ModType.mult,
					name = "Loose Slots",
					desc = "+4% faster artifact slot charging",
					valuePerLevel = 0.04f,
					maxLevel = 10,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 1031 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			case 1033:
				// Also gated at its parent's cap, since 1032 has maxLevel 10 and is required at
				// 10. It has only five levels, costing 20 to 60, 200 in total. Five × 0.005
				// reaches 0.025.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.artifactPower,
					modType = ModType.mult,
					name = "Awesome Artifacts",
					desc = "+0.5% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.artifactPower),
					valuePerLevel = 0.005f,
					maxLevel = 5,
					baseCost = 20,
					costIncPerLevel = 10,
					unlockNodeRequired = new List<int> { 1032 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			case 1034:
				// Single-level unlock. Level 0 costs the full baseCost of 250, and level 1 reaches
				// the cap, so costIncPerLevel (left at 0) never enters a price. It requires 1033
				// at level 5, which is 1033's cap.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.unlock,
					modType = ModType.flat,
					name = "Artifact Me",
					desc = "Unlock a new artifact",
					valuePerLevel = 1f,
					maxLevel = 1,
					baseCost = 250,
					unlockNodeRequired = new List<int> { 1033 },
					unlockLevelsRequired = new List<int> { 5 },
					permanent = true
				};
			case 1035:
				// Needs 1034 at level 1, its only level. The single level costs 500.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.unlock,
					modType = ModType.flat,
					name = "Artifact Me Again",
					desc = "Unlock a new artifact",
					valuePerLevel = 1f,
					maxLevel = 1,
					baseCost = 500,
					unlockNodeRequired = new List<int> { 1034 },
					unlockLevelsRequired = new List<int> { 1 },
					permanent = true
				};
			// Lord, The Expeditioner
			case 1040:
				// Head of the expedition and research sub-branches: 1041, 1042 and 1050 depend on
				// it. It needs 1030 at level 10. Fifteen levels cost 15, 23, … 127, 1065 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.expedSpeed,
					modType = ModType.mult,
					name = "Exped-E-O Speedwagon",
					desc = "+2% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.expedSpeed),
					valuePerLevel = 0.02f,
					maxLevel = 15,
					baseCost = 15,
					costIncPerLevel = 8,
					unlockNodeRequired = new List<int> { 1030 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			case 1041:
				// Same price schedule as 1040. As with 1031, desc has a leading minus sign while
				// valuePerLevel stays positive.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.expedCost,
					modType = ModType.mult,
					name = "Uh Oh Exped-eos",
					desc = "-2% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.expedCost),
					valuePerLevel = 0.02f,
					maxLevel = 15,
					baseCost = 15,
					costIncPerLevel = 8,
					unlockNodeRequired = new List<int> { 1040 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 1042:
				// Sibling of 1041 with the same prerequisite and prices. The two together gate
				// 1043.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.expedMaxDistance,
					modType = ModType.mult,
					name = "Maxy Distancy",
					desc = "+2% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.expedMaxDistance),
					valuePerLevel = 0.02f,
					maxLevel = 15,
					baseCost = 15,
					costIncPerLevel = 8,
					unlockNodeRequired = new List<int> { 1040 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 1043:
				// Two prerequisites, paired by index: 1041 at level 5 and 1042 at level 5. Both
				// lists have length two, matching each other as every entry here does.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.expedRewards,
					modType = ModType.mult,
					name = "Fruitful Frolicking",
					desc = "+2% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.expedRewards),
					valuePerLevel = 0.02f,
					maxLevel = 15,
					baseCost = 15,
					costIncPerLevel = 8,
					unlockNodeRequired = new List<int> { 1041, 1042 },
					unlockLevelsRequired = new List<int> { 5, 5 }
				};
			case 1044:
				// Increment 10 instead of 8, so prices run 15 to 155, 1275 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.expedSuccess,
					modType = ModType.mult,
					name = "Valuable Ventures",
					desc = "+2% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.expedSuccess),
					valuePerLevel = 0.02f,
					maxLevel = 15,
					baseCost = 15,
					costIncPerLevel = 10,
					unlockNodeRequired = new List<int> { 1043 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 1045:
				// Flat points with a steep increment: 10, 25, … 145, 775 to cap. Like 1044 it
				// hangs off 1043 at level 5.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.expedUpgPoints,
					modType = ModType.flat,
					name = "Opulent Opportunities",
					desc = "+1 " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.expedUpgPoints),
					valuePerLevel = 1f,
					maxLevel = 10,
					baseCost = 10,
					costIncPerLevel = 15,
					unlockNodeRequired = new List<int> { 1043 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 1050:
				// Requires 1040 at level 15, which is 1040's cap (1065 points on it). Twenty
				// levels cost 20, 25, … 115, 1350 in total, a schedule shared with 1051 through
				// 1054.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.researchPoolCap,
					modType = ModType.mult,
					name = "Pooling Around",
					desc = "+2% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.researchPoolCap),
					valuePerLevel = 0.02f,
					maxLevel = 20,
					baseCost = 20,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 1040 },
					unlockLevelsRequired = new List<int> { 15 }
				};
			case 1051:
				// First link of the chain 1050 → 1051 → 1052.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.researchFundingCap,
					modType = ModType.mult,
					name = "Put the Fun in Funding",
					desc = "+2% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.researchFundingCap),
					valuePerLevel = 0.02f,
					maxLevel = 20,
					baseCost = 20,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 1050 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 1052:
				// Ends the 1051 chain and in turn gates 1056 at level 5.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.researchFundingEff,
					modType = ModType.mult,
					name = "Put the F in efficiency",
					desc = "+2% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.researchFundingEff),
					valuePerLevel = 0.02f,
					maxLevel = 20,
					baseCost = 20,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 1051 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 1053:
				// Starts the parallel chain 1050 → 1053 → 1054 → 1055.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.researchSpeed,
					modType = ModType.mult,
					name = "Speedy Researchy",
					desc = "+2% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.researchSpeed),
					valuePerLevel = 0.02f,
					maxLevel = 20,
					baseCost = 20,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 1050 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 1054:
				// Gates 1055 at level 5.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.researchEfficiency,
					modType = ModType.mult,
					name = "Frugal Slurry Slurping",
					desc = "+2% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.researchEfficiency),
					valuePerLevel = 0.02f,
					maxLevel = 20,
					baseCost = 20,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 1053 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 1055:
				// Five levels at 100, 150, 200, 250 and 300, 1000 in total. 1056 carries the same
				// kind, value and prices at the end of the other chain, so researchPower can come
				// from both nodes.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.researchPower,
					modType = ModType.mult,
					name = "I Can Has the Power",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.researchPower),
					valuePerLevel = 0.01f,
					maxLevel = 5,
					baseCost = 100,
					costIncPerLevel = 50,
					unlockNodeRequired = new List<int> { 1054 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 1056:
				// Same numbers as 1055, reached through 1052 instead of 1054.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.researchPower,
					modType = ModType.mult,
					name = "The Power I Can Has",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.researchPower),
					valuePerLevel = 0.01f,
					maxLevel = 5,
					baseCost = 100,
					costIncPerLevel = 50,
					unlockNodeRequired = new List<int> { 1052 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			// Dungeon Mod
			case 2000:
				// Joins two branches: it needs both 1010 on the dungeon path and 3010 on the dive
				// path, each at level 5. Flat value 5 per level gives 125 at the cap of 25. Prices
				// run 4 to 100, 1300 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.buildingSpace,
					modType = ModType.flat,
					name = "Space, the Final Fartier",
					desc = "+5 building space",
					valuePerLevel = 5f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int>{ 1010, 3010 },
					unlockLevelsRequired = new List<int>{ 5, 5 }
				};
			case 2010:
				// Requires 2000 at level 10. It is the parent of 2011, 2012, 2013 and 2020.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.buildSpeed,
					modType = ModType.mult,
					name = "I Feel the Need for Building Speed",
					desc = "+2% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.buildSpeed),
					valuePerLevel = 0.02f,
					maxLevel = 15,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 2000 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			case 2011:
				// 2011, 2012 and 2013 share parent 2010 but need it at levels 5, 6 and 7. They
				// therefore open one at a time as 2010 rises.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.workerGainTime,
					modType = ModType.mult,
					name = "Hard Help is Good to Find",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.workerGainTime),
					valuePerLevel = 0.01f,
					maxLevel = 15,
					baseCost = 7,
					costIncPerLevel = 7,
					unlockNodeRequired = new List<int> { 2010 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 2012:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.workerEffectiveness,
					modType = ModType.mult,
					name = "Bad Help is Soft to Find",
					desc = "+2% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.workerEffectiveness),
					valuePerLevel = 0.02f,
					maxLevel = 15,
					baseCost = 8,
					costIncPerLevel = 8,
					unlockNodeRequired = new List<int> { 2010 },
					unlockLevelsRequired = new List<int> { 6 }
				};
			case 2013:
				// Flat +1 per level up to 25 levels. Prices run 5 to 125, 1625 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.workerMax,
					modType = ModType.flat,
					name = "Mediocre Help is OK to Find",
					desc = "+1 " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.workerMax),
					valuePerLevel = 1f,
					maxLevel = 25,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 2010 },
					unlockLevelsRequired = new List<int> { 7 }
				};
			case 2020:
				// Requires 2010 at level 10 and is the parent of 2021, 2022 and 2030. Fifteen
				// levels cost 15 to 85, 750 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.buildEfficiency,
					modType = ModType.mult,
					name = "Prudent Productions",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.buildEfficiency),
					valuePerLevel = 0.01f,
					maxLevel = 15,
					baseCost = 15,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 2010 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			case 2021:
				// Base 10, increment 4: prices run 10, 14, … 106 over 25 levels, 1450 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resourceCap,
					modType = ModType.mult,
					name = "Crapped Out or Capped Out",
					desc = "+4% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resourceCap),
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 10,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 2020 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 2022:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.foremanLearnSpeed,
					modType = ModType.mult,
					name = "Training Hard or Hardly Training",
					desc = "+3% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.foremanLearnSpeed),
					valuePerLevel = 0.03f,
					maxLevel = 10,
					baseCost = 10,
					costIncPerLevel = 10,
					unlockNodeRequired = new List<int> { 2020 },
					unlockLevelsRequired = new List<int> { 6 }
				};
			case 2030:
				// Five flat points at 50, 75, 100, 125 and 150, 500 in total. 2031 and 2032 need
				// only level 2 of it, which is 125 points.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.maxInterventionPoints,
					modType = ModType.flat,
					name = "Maximum Overintervention",
					desc = "+1 " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.maxInterventionPoints),
					valuePerLevel = 1f,
					maxLevel = 5,
					baseCost = 50,
					costIncPerLevel = 25,
					unlockNodeRequired = new List<int> { 2020 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 2031:
				// 2031 and 2032 share cap, prices and prerequisite and differ only in kind and
				// text.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.interventionExecutionSpeed,
					modType = ModType.mult,
					name = "Quick, to the Intervene-mobile",
					desc = "+4% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.interventionExecutionSpeed),
					valuePerLevel = 0.04f,
					maxLevel = 10,
					baseCost = 10,
					costIncPerLevel = 10,
					unlockNodeRequired = new List<int> { 2030 },
					unlockLevelsRequired = new List<int> { 2 }
				};
			case 2032:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.interventionPointRegen,
					modType = ModType.mult,
					name = "Intervene Intermeme",
					desc = "+4% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.interventionPointRegen),
					valuePerLevel = 0.04f,
					maxLevel = 10,
					baseCost = 10,
					costIncPerLevel = 10,
					unlockNodeRequired = new List<int> { 2030 },
					unlockLevelsRequired = new List<int> { 2 }
				};
			case 2040:
				// Needs three nodes, each at level 5: 2030, 2031 and 2032. Since 2030 caps at 5,
				// it must be fully bought. This node has a single level costing 250.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.numDivers,
					modType = ModType.flat,
					name = "All Right, We'll Get One More",
					desc = "+1 max divers",
					valuePerLevel = 1f,
					maxLevel = 1,
					baseCost = 250,
					unlockNodeRequired = new List<int> { 2030, 2031, 2032 },
					unlockLevelsRequired = new List<int> { 5, 5, 5 },
					permanent = true
				};
			// Dive Mod Paths
			// Basement-Dweller Time
			case 3000:
				// Head of the dive-speed path; it needs id 1 at level 1. Thirty levels cost 1 to
				// 30, 465 in total, and 30 × 0.02 reaches 0.6.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.diveSpeed,
					modType = ModType.mult,
					name = "Dive Faster!",
					desc = "+2% faster dungeon diving",
					valuePerLevel = 0.02f,
					maxLevel = 30,
					baseCost = 1,
					costIncPerLevel = 1,
					unlockNodeRequired = new List<int> { 1 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 3010:
				// Gates both 3020 and 2000. Because 2000 also needs 1010, this node ties the dive
				// path to the dungeon path. Twenty levels cost 420 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.diveTimeIncreasePerCompetion,
					modType = ModType.mult,
					name = "Getting Slower More Slowly",
					desc = "1% reduction in dive time increase per completion",
					valuePerLevel = 0.01f,
					maxLevel = 20,
					baseCost = 2,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 3000 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 3020:
				// Parent of 3021 and 3022, which need it at level 10, and of 3030, which needs it
				// only at level 3. Its 25 levels cost 650 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.diveTimeFloor,
					modType = ModType.mult,
					name = "Get Floored",
					desc = "1% Reduction in dive time floor",
					valuePerLevel = 0.01f,
					maxLevel = 25,
					baseCost = 2,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 3010 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 3021:
				// 3021 and 3022 differ only in id and name: same kind, value, cap, prices and
				// prerequisite. Forty levels cost 20 to 215, 4700 each to cap.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.diveSpeed,
					modType = ModType.mult,
					name = "Double Time Diving",
					desc = "+1% faster dungeon diving",
					valuePerLevel = 0.01f,
					maxLevel = 40,
					baseCost = 20,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 3020 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			case 3022:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.diveSpeed,
					modType = ModType.mult,
					name = "Swift Diving",
					desc = "+1% faster dungeon diving",
					valuePerLevel = 0.01f,
					maxLevel = 40,
					baseCost = 20,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 3020 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			// Rising to the Top
			case 3030:
				// Fifty levels at 1 to 50, 1275 in total. 3040, 3041 and 3042 each need it at
				// level 10.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.adventureSpeed,
					modType = ModType.mult,
					name = "Accelerated Adventuring",
					desc = "+1% adventuring speed",
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 1,
					costIncPerLevel = 1,
					unlockNodeRequired = new List<int> { 3020 },
					unlockLevelsRequired = new List<int> { 3 }
				};
			case 3040:
				// 3040, 3041 and 3042 all hang off 3030, and 3050 requires all three at level 5.
				// This node's 50 levels cost 2550 to cap.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.secretMapTravelSpeed,
					modType = ModType.mult,
					name = "Speedy Secrets",
					desc = "+1% secret map adventuring speed",
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 2,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 3030 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			case 3041:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.secretMapDiscoveryChance,
					modType = ModType.mult,
					name = "Not So Secret Areas",
					desc = "+4% secret map discovery chance",
					valuePerLevel = 0.04f,
					maxLevel = 50,
					baseCost = 2,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 3030 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			case 3042:
				// Base and increment are both 5, so 50 levels cost 5 to 250, 6375 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.secretMapEnemyNerf,
					modType = ModType.mult,
					name = "Secretive Wimps",
					desc = "1% weaker secret map enemies",
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 3030 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			// Dungeon Escape Instructor
			case 3050:
				// Three prerequisites at level 5 each. Base 5 with increment 3 gives prices of 5
				// to 152, 3925 in total. 3051, 3052, 3060, 3061 and 3062 all need this node at
				// level 5.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.dungeonEventSuccess,
					modType = ModType.mult,
					name = "Better Decisions",
					desc = "+1% dungeon event success chance",
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 3040, 3041, 3042 },
					unlockLevelsRequired = new List<int> { 5, 5, 5 }
				};
			case 3051:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.dungeonTicketChance,
					modType = ModType.mult,
					name = "Slippery Tickets",
					desc = "+3% chance for ticket drop from dungeon events",
					valuePerLevel = 0.03f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 3050 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 3052:
				// Two flat levels at 50 and 100, 150 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.startingDungeonTickets,
					modType = ModType.flat,
					name = "Born on Third Base",
					desc = "+1 starting ticket on dungeon runs",
					valuePerLevel = 1f,
					maxLevel = 2,
					baseCost = 50,
					costIncPerLevel = 50,
					unlockNodeRequired = new List<int> { 3050 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			// Fellowship Unity
			case 3060:
				// Fifty levels at 5 to 250, 6375 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.infPortalFewerEnemies,
					modType = ModType.mult,
					name = "Barren Portals",
					desc = "2% fewer Infinity Portal enemies",
					valuePerLevel = 0.02f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 3050 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 3061:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.infPortalEntryCost,
					modType = ModType.mult,
					name = "Bargain Portals",
					desc = "3% cheaper infinity portal probing costs",
					valuePerLevel = 0.03f,
					maxLevel = 20,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 3050 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 3062:
				// The smallest per-level fraction besides id 1: 15 × 0.0025 = 0.0375 at cap.
				// Prices run 10 to 150, 1200 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.infPortalEnemyGrowth,
					modType = ModType.mult,
					name = "Feeble Portals",
					desc = "0.25% slower infinity portal enemy power increase rate",
					valuePerLevel = 0.0025f,
					maxLevel = 15,
					baseCost = 10,
					costIncPerLevel = 10,
					unlockNodeRequired = new List<int> { 3050 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			// Team Management
			// They Grow Up So Fast
			// Party Planner
			// Now That's a Party
			// Get the Class!
			case 5000:
				// Single level costing 10, gated on the root at level 1. It is permanent and is
				// the parent of 5010.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.numDivers,
					modType = ModType.flat,
					name = "How About Another One?",
					desc = "+1 max divers",
					valuePerLevel = 1f,
					maxLevel = 1,
					baseCost = 10,
					unlockNodeRequired = new List<int> { 1 },
					unlockLevelsRequired = new List<int> { 1 }, 
					permanent = true 
				};
			case 5010:
				// Flat 5 per level, 100 at cap. Base 2 with increment 4 gives prices of 2, 6, …
				// 78, 800 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.talentPoints,
					modType = ModType.flat,
					name = "Talentless Show",
					desc = "+5 talent points for all heroes",
					valuePerLevel = 5f,
					maxLevel = 20,
					baseCost = 2,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 5000 },
					unlockLevelsRequired = new List<int> { 1 },
					permanent = true
				};
			case 5020:
				// Hub of the experience entries 5021 to 5025, the offence line at 5030 and the
				// defence line at 5040. Thirty levels cost 3 to 90, 1395 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.xpHero,
					modType = ModType.mult,
					name = "No Points in Experience",
					desc = "+2% hero XP",
					valuePerLevel = 0.02f,
					maxLevel = 30,
					baseCost = 3,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 5010 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 5021:
				// 5021 to 5025 all require 5020, at levels 5, 6, 7, 8 and 9 respectively, so they
				// open one at a time as 5020 rises.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.xpSkill,
					modType = ModType.mult,
					name = "Skilled Skills",
					desc = "+2% skill XP",
					valuePerLevel = 0.02f,
					maxLevel = 30,
					baseCost = 3,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 5020 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 5022:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.xpClass,
					modType = ModType.mult,
					name = "So Classy",
					desc = "+2% class XP",
					valuePerLevel = 0.02f,
					maxLevel = 30,
					baseCost = 3,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 5020 },
					unlockLevelsRequired = new List<int> { 6 }
				};
			case 50221:
				// Five-digit child of 5022 that needs it at level 20 of its 30, which costs 630
				// points on 5022. It has three flat levels at 50, 75 and 100, 225 in total.
				return new DiverUpgradeData
				{
					id = id,
					modType = ModType.flat,
					name = "The Classiest",
					desc = "+1 Max Class Level",
					valuePerLevel = 1f,
					maxLevel = 3,
					baseCost = 50,
					costIncPerLevel = 25,
					unlockNodeRequired = new List<int> { 5022 },
					unlockLevelsRequired = new List<int> { 20 }
				};
			case 5023:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.xpActivity,
					modType = ModType.mult,
					name = "After School Activities",
					desc = "+2% activity XP",
					valuePerLevel = 0.02f,
					maxLevel = 30,
					baseCost = 3,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 5020 },
					unlockLevelsRequired = new List<int> { 7 }
				};
			case 5024:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.xpFeature,
					modType = ModType.mult,
					name = "Feature, Not a Bug",
					desc = "+2% feature XP",
					valuePerLevel = 0.02f,
					maxLevel = 30,
					baseCost = 3,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 5020 },
					unlockLevelsRequired = new List<int> { 8 }
				};
			case 5025:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.xpFaction,
					modType = ModType.mult,
					name = "Faction Traction",
					desc = "+2% faction XP",
					valuePerLevel = 0.02f,
					maxLevel = 30,
					baseCost = 3,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 5020 },
					unlockLevelsRequired = new List<int> { 9 }
				};
			// Dive + Offense Upgrade Paths
			// BOOM, NKT, SMS
			case 5030:
				// Head of the offence line; 5031 and 5034 hang off it at level 5. Prices run 5 to
				// 125, 1625 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.damageRegular,
					modType = ModType.mult,
					name = "Damage, LLC",
					desc = "+1% " +  CustomFunctions.GetGlobalModDescription(GlobalModTypes.damageRegular),
					valuePerLevel = 0.01f,
					maxLevel = 25,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5020 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 5031:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.damageCrit,
					modType = ModType.mult,
					name = "Crit is Lit",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.damageCrit),
					valuePerLevel = 0.01f,
					maxLevel = 25,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5030 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 5032:
				// 5032 and 5033 both need 5031 at level 5 and share its price schedule.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.damageSplash,
					modType = ModType.mult,
					name = "Bathing in Blood",
					desc = "+3% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.damageSplash),
					valuePerLevel = 0.03f,
					maxLevel = 25,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5031 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 5033:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.damageBoss,
					modType = ModType.mult,
					name = "#1 Boss",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.damageBoss),
					valuePerLevel = 0.01f,
					maxLevel = 25,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5031 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 5034:
				// Physical, magical and psionic entries use base and increment 6, costing 6 to
				// 150, 1950 in total. 5035 needs this node at level 5 and 5036 needs it at level
				// 10.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.damagePhysical,
					modType = ModType.mult,
					name = "Let's Get Physical",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.damagePhysical),
					valuePerLevel = 0.01f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 5030 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 5035:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.damageMagical,
					modType = ModType.mult,
					name = "That Was Magical",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.damageMagical),
					valuePerLevel = 0.01f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 5034 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 5036:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.damagePsionic,
					modType = ModType.mult,
					name = "Psionic Not Bionic",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.damagePsionic),
					valuePerLevel = 0.01f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 5034 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			case 5040:
				// Head of the defence line, built on the same numbers as 5030. It also gates the
				// lock node 5990 at level 10.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.defendRegular,
					modType = ModType.mult,
					name = "Damage, Lessened",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.defendRegular),
					valuePerLevel = 0.01f,
					maxLevel = 25,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5020 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 5041:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.defendCrit,
					modType = ModType.mult,
					name = "Weak Crits",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.defendCrit),
					valuePerLevel = 0.01f,
					maxLevel = 25,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5040 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 5042:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.chanceDeflect,
					modType = ModType.mult,
					name = "Can't Damage This",
					desc = "+3% " +  CustomFunctions.GetGlobalModDescription(GlobalModTypes.chanceDeflect),
					valuePerLevel = 0.03f,
					maxLevel = 25,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5041 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 5043:
				// 5043 needs 5041 at level 6, while 5042 needs it at level 5.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.defendSkill,
					modType = ModType.mult,
					name = "Their Skills Suck",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.defendSkill),
					valuePerLevel = 0.01f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 5041 },
					unlockLevelsRequired = new List<int> { 6 }
				};
			case 5044:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.defendPhysical,
					modType = ModType.mult,
					name = "Physically Defensive",
					desc = "+1% " +  CustomFunctions.GetGlobalModDescription(GlobalModTypes.defendPhysical),
					valuePerLevel = 0.01f,
					maxLevel = 25,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5040 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 5045:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.defendMagical,
					modType = ModType.mult,
					name = "Magically Defensive",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.defendMagical),
					valuePerLevel = 0.01f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 5044 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 5046:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.defendPsionic,
					modType = ModType.mult,
					name = "Mind Armor",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.defendPsionic),
					valuePerLevel = 0.01f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 5044 },
					unlockLevelsRequired = new List<int> { 6 }
				};
			// Registering Your Resistance Pathways
			case 5990:
				// Gate node with kind nodelock and a single level costing 100. Each resistance
				// entry after it requires it at level 1, so none of them open until this one is
				// bought.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.nodelock,
					modType = ModType.mult,
					name = "Locky Lock and the Locked Bunch",
					desc = "You shall not pass (until you unlock me)",
					valuePerLevel = 1f,
					maxLevel = 1,
					baseCost = 100,
					unlockNodeRequired = new List<int> { 5040 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			case 5100:
				// Each resistance entry below shares these numbers apart from kind and text: 50
				// levels at 5 to 250 (6375 each to cap), all gated only on 5990 at level 1.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistPoison,
					modType = ModType.mult,
					name = "Don't Poison on Me",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistPoison),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 5101:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistBleed,
					modType = ModType.mult,
					name = "Don't Let Them See You Bleed",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistBleed),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 5102:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistBlind,
					modType = ModType.mult,
					name = "Blinded By the Light",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistBlind),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 5103:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistSleep,
					modType = ModType.mult,
					name = "Don't Sleep on This",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistSleep),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 5104:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistBurn,
					modType = ModType.mult,
					name = "Soothing Ointment",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistBurn),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 5105:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistBerzerk,
					modType = ModType.mult,
					name = "Calm Down Already",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistBerzerk),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 5106:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistFrozen,
					modType = ModType.mult,
					name = "Nice Insulation",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistFrozen),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 5107:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistConfused,
					modType = ModType.mult,
					name = "Keep it Simple",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistConfused),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 5108:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistFear,
					modType = ModType.mult,
					name = "The Only Thing to Fear is Everything",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistFear),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 5110:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistDazed,
					modType = ModType.mult,
					name = "Not Dazed But Maybe Confused",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistDazed),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 5111:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistInept,
					modType = ModType.mult,
					name = "Stop Trippin'",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistInept),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 5112:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistJinxed,
					modType = ModType.mult,
					name = "Good Luck Charm",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistJinxed),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 5113:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistSeal,
					modType = ModType.mult,
					name = "Can't Shut This Up",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistSeal),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 5114:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistSlow,
					modType = ModType.mult,
					name = "Caffeine Injection",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistSlow),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 5115:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistStoned,
					modType = ModType.mult,
					name = "That's Just Like, Your Opinion, Man",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistStoned),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 5116:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.resistStupidified,
					modType = ModType.mult,
					name = "Dare to be Stupid",
					desc = "+1% " + CustomFunctions.GetGlobalModDescription(GlobalModTypes.resistStupidified),
					valuePerLevel = 0.01f,
					maxLevel = 50,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 5990 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			// Achieve Dungeon Mastery To Get Resources like Ooze, Wood, Ore, and More!!! (not really more)
			case 7000:
				// Head of the resource branch on id 1. Fifteen levels cost 1 to 15, 120 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.diveNormalRewards,
					modType = ModType.mult,
					name = "Boring Rewards",
					desc = "+3% standard dungeon rewards",
					valuePerLevel = 0.03f,
					maxLevel = 15,
					baseCost = 1,
					costIncPerLevel = 1,
					unlockNodeRequired = new List<int> { 1 },
					unlockLevelsRequired = new List<int> { 1 }
				};
			case 7010:
				// Hub of the resource branch: 7011 and 7012 need it at level 10, and 7020, 7030
				// and 7040 need it at level 5. Its 25 levels cost 650 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.diveNormalRewards,
					modType = ModType.mult,
					name = "More Boringer Rewards",
					desc = "+3% standard dungeon rewards",
					valuePerLevel = 0.03f,
					maxLevel = 25,
					baseCost = 2,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 7000 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7011:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.mathFragments,
					modType = ModType.mult,
					name = "Fragmented Reality",
					desc = "+3% math fragment gain",
					valuePerLevel = 0.03f,
					maxLevel = 25,
					baseCost = 3,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 7010 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			case 7012:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.apothCreditBonus,
					modType = ModType.mult,
					name = "Credit Creditor",
					desc = "+3% more market credit gain",
					valuePerLevel = 0.03f,
					maxLevel = 25,
					baseCost = 3,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 7010 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			case 7020:
				// Ooze family: 7020 heads it, and 7021 and 7022 branch from it. 7024 follows 7021,
				// 7023 follows 7022, and 7025 follows 7023. 7026, the all-ooze node, hangs off
				// 7024. The ore head 7050 also requires this node.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.ooze,
					modType = ModType.mult,
					name = "Ooze Criminal",
					desc = "+4% global ooze gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 2,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 7010 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7021:
				// Base 4 with increment 2 gives prices of 4, 6, … 52, 700 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.ooze2,
					modType = ModType.mult,
					name = "Some Like it Ooze",
					desc = "+4% global amoebic ooze gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 7020 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7022:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.ooze3,
					modType = ModType.mult,
					name = "Ahem, Some Phlegm",
					desc = "+4% global phlegm ingot gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 7020 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7023:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.ooze4,
					modType = ModType.mult,
					name = "Times Gone Bile",
					desc = "+4% global viscous bile gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 7022 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7024:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.ooze5,
					modType = ModType.mult,
					name = "That'sa Spicy Cube of Goo",
					desc = "+4% global gelatinous cube gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 7021 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7025:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.ooze6,
					modType = ModType.mult,
					name = "Vile Pile",
					desc = "+4% global vile ooze gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 7023 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7026:
				// Family-wide node: a smaller value of 0.01, but prices of 10 to 200, 2100 in
				// total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.allOoze,
					modType = ModType.mult,
					name = "Slime All the Time",
					desc = "+1% global all ooze gain",
					valuePerLevel = 0.01f,
					maxLevel = 20,
					baseCost = 10,
					costIncPerLevel = 10,
					unlockNodeRequired = new List<int> { 7024 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7030:
				// Head of the wood family. The gems head 7060 also requires it at level 5.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.wood,
					modType = ModType.mult,
					name = "You Wood",
					desc = "+4% global oak logs gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 2,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 7010 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7031:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.wood2,
					modType = ModType.mult,
					name = "See You on the Marrow",
					desc = "+4% global marrow logs gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 7030 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7032:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.wood3,
					modType = ModType.mult,
					name = "Unlucky Logs",
					desc = "+4% global leprilogs gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 7030 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7033:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.wood4,
					modType = ModType.mult,
					name = "Chilly Me Timbers",
					desc = "+4% global frozen logs gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 7032 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7034:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.wood5,
					modType = ModType.mult,
					name = "Glowing, Not Growing",
					desc = "+4% global nether logs gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 7031 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7035:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.wood6,
					modType = ModType.mult,
					name = "Kenny Possessed Loggins",
					desc = "+4% global possessed log gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 7033 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7036:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.allWood,
					modType = ModType.mult,
					name = "I Wood Not Do That",
					desc = "+1% global all logs gain",
					valuePerLevel = 0.01f,
					maxLevel = 20,
					baseCost = 10,
					costIncPerLevel = 10,
					unlockNodeRequired = new List<int> { 7034 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7040:
				// Head of the mullet family. Base 2 with increment 1 makes it the cheapest family
				// head, at 2 to 26, 350 in total. It also gates 7100 at level 10.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.mullets,
					modType = ModType.mult,
					name = "Something Mullet This Way Comes",
					desc = "+4% global golden mullet gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 2,
					costIncPerLevel = 1,
					unlockNodeRequired = new List<int> { 7010 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7041:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.mullets2,
					modType = ModType.mult,
					name = "Not Mary Ann",
					desc = "+4% global ginger mullet gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 7040 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7042:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.mullets3,
					modType = ModType.mult,
					name = "I See Dead Mullets",
					desc = "+4% global ghost mullet gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 7040 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7043:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.mullets4,
					modType = ModType.mult,
					name = "Anime I Go Outside and Play?",
					desc = "+4% global anime mullet gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 8,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 7041 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7044:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.allMullets,
					modType = ModType.mult,
					name = "All For Mullets and Mullets For All",
					desc = "+1% global all mullet gain",
					valuePerLevel = 0.01f,
					maxLevel = 20,
					baseCost = 10,
					costIncPerLevel = 10,
					unlockNodeRequired = new List<int> { 7042 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7050:
				// Ore head, gated on the ooze head 7020. The runestone head 7070 in turn needs
				// this node at level 5.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.ore,
					modType = ModType.mult,
					name = "Truth Ore Dare",
					desc = "+4% global iron ore gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 2,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 7020 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7051:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.ore2,
					modType = ModType.mult,
					name = "High Ore Low",
					desc = "+4% global musgravite ore gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 7050 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7052:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.ore3,
					modType = ModType.mult,
					name = "Black Ore White",
					desc = "+4% global malachite ore gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 7050 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7053:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.ore4,
					modType = ModType.mult,
					name = "Orcs Ore Humans",
					desc = "+4% global azurite ore gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 7052 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7054:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.ore5,
					modType = ModType.mult,
					name = "Sweet Ore Sour",
					desc = "+4% global cinnabar ore gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 7051 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7055:
				// Steepest ore tier: 10 to 250, 3250 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.ore6,
					modType = ModType.mult,
					name = "Fire Ore Ice",
					desc = "+4% global brimstone ore gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 10,
					costIncPerLevel = 10,
					unlockNodeRequired = new List<int> { 7053 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7056:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.allOre,
					modType = ModType.mult,
					name = "Good Ore Evil",
					desc = "+1% global all ore gain",
					valuePerLevel = 0.01f,
					maxLevel = 20,
					baseCost = 10,
					costIncPerLevel = 10,
					unlockNodeRequired = new List<int> { 7054 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7060:
				// Gems head, gated on the wood head 7030. The prints head 7080 needs this node.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.gems,
					modType = ModType.mult,
					name = "Gemini Gemini",
					desc = "+4% global aqua gem gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 2,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 7030 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7061:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.gems2,
					modType = ModType.mult,
					name = "Jewel of the Denial",
					desc = "+4% lucent jewel gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 2,
					unlockNodeRequired = new List<int> { 7060 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7062:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.gems3,
					modType = ModType.mult,
					name = "Auroralcite for Sore Eyes",
					desc = "+4% auroralcite gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 7060 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7063:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.gems4,
					modType = ModType.mult,
					name = "One and Only Sun",
					desc = "+4% sun shard gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 7062 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7064:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.gems5,
					modType = ModType.mult,
					name = "Quit Gelfling Around",
					desc = "+4% dark crystal gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 7061 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7065:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.gems6,
					modType = ModType.mult,
					name = "Soul Stoners",
					desc = "+4% global soulstone gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 7063 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7066:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.allGems,
					modType = ModType.mult,
					name = "All Gem on the Western Front",
					desc = "+1% global all gems gain",
					valuePerLevel = 0.01f,
					maxLevel = 20,
					baseCost = 10,
					costIncPerLevel = 10,
					unlockNodeRequired = new List<int> { 7064 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7070:
				// Runestone head, gated on 7050. The turds head 7090 needs this node.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.runestones,
					modType = ModType.mult,
					name = "Runescones?  Yummy!",
					desc = "+4% global ordinary runestone gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 3,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 7050 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7071:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.runestones2,
					modType = ModType.mult,
					name = "Mystic Pizza",
					desc = "+4% global mystic runestone gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 7070 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7072:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.runestones3,
					modType = ModType.mult,
					name = "Oija Board",
					desc = "+4% global occult runestone gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 7070 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7073:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.runestones4,
					modType = ModType.mult,
					name = "Vi Would Be Proud",
					desc = "+4% global arcane runestone gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 7072 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7074:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.runestones5,
					modType = ModType.mult,
					name = "HexMex is the Best Food",
					desc = "+4% global hex runestone gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 7071 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7075:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.runestones6,
					modType = ModType.mult,
					name = "Crystal Palace",
					desc = "+4% global crystal runestone gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 8,
					costIncPerLevel = 8,
					unlockNodeRequired = new List<int> { 7073 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7076:
				// Base and increment are both 12, so prices run 12 to 240, 2520 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.allRunestones,
					modType = ModType.mult,
					name = "All Stones For All People",
					desc = "+1% global all runestone gain",
					valuePerLevel = 0.01f,
					maxLevel = 20,
					baseCost = 12,
					costIncPerLevel = 12,
					unlockNodeRequired = new List<int> { 7074 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7080:
				// Prints head, gated on the gems head 7060 at level 5.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.prints,
					modType = ModType.mult,
					name = "Blueberry Papers",
					desc = "+4% global blueprints gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 3,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 7060 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7081:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.prints2,
					modType = ModType.mult,
					name = "Slapping Maps",
					desc = "+4% global map prints gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 3,
					unlockNodeRequired = new List<int> { 7080 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7082:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.prints3,
					modType = ModType.mult,
					name = "Cursive is Worthless",
					desc = "+4% global letter prints gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 7080 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7083:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.prints4,
					modType = ModType.mult,
					name = "Charting a Course",
					desc = "+4% global chart prints gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 7082 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7084:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.prints5,
					modType = ModType.mult,
					name = "The Eye Seeing All",
					desc = "+4% global illuminati prints gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 6,
					costIncPerLevel = 6,
					unlockNodeRequired = new List<int> { 7081 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7085:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.prints6,
					modType = ModType.mult,
					name = "Angry Prince",
					desc = "+4% global redprints gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 8,
					costIncPerLevel = 8,
					unlockNodeRequired = new List<int> { 7083 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7086:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.allPrints,
					modType = ModType.mult,
					name = "Goodnight Sweet Prints",
					desc = "+1% global all prints gain",
					valuePerLevel = 0.01f,
					maxLevel = 20,
					baseCost = 12,
					costIncPerLevel = 12,
					unlockNodeRequired = new List<int> { 7084 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7090:
				// Turds head, gated on the runestone head 7070. Base and increment 4 give 1300 to
				// cap.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.turds,
					modType = ModType.mult,
					name = "For Those About to Turd",
					desc = "+4% global turds gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 4,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 7070 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7091:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.turds2,
					modType = ModType.mult,
					name = "All Chewed Up",
					desc = "+4% global bubblegum turds gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 5,
					costIncPerLevel = 4,
					unlockNodeRequired = new List<int> { 7090 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7092:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.turds3,
					modType = ModType.mult,
					name = "Turds in Greenish Black",
					desc = "+4% global alien turd gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 7090 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7093:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.turds4,
					modType = ModType.mult,
					name = "Turds on Ice",
					desc = "+4% global turdcicle gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 7,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 7092 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7094:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.turds5,
					modType = ModType.mult,
					name = "It Burns on the Way Out",
					desc = "+4% global flaming turds gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 7,
					costIncPerLevel = 7,
					unlockNodeRequired = new List<int> { 7091 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7095:
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.turds6,
					modType = ModType.mult,
					name = "We Have Such Turds to Show You",
					desc = "+4% global cubic turdconia gain",
					valuePerLevel = 0.04f,
					maxLevel = 25,
					baseCost = 9,
					costIncPerLevel = 9,
					unlockNodeRequired = new List<int> { 7093 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			case 7096:
				// The most expensive family-wide node: 15 to 300, 3150 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.allTurds,
					modType = ModType.mult,
					name = "Sewers Be Jealous",
					desc = "+1% global all turds gain",
					valuePerLevel = 0.01f,
					maxLevel = 20,
					baseCost = 15,
					costIncPerLevel = 15,
					unlockNodeRequired = new List<int> { 7094 },
					unlockLevelsRequired = new List<int> { 5 }
				};
			// Unlock Prestige to get quest crests
			case 7100:
				// Requires the mullet head 7040 at level 10, which is 2 + 3 + … + 11 = 65 points
				// on it. This node gates 7120. Its own 25 levels cost 1625 in total.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.heroHireCost,
					modType = ModType.mult,
					name = "Heroes Union Busting",
					desc = "-2% hero hire cost",
					valuePerLevel = 0.02f,
					maxLevel = 25,
					baseCost = 5,
					costIncPerLevel = 5,
					unlockNodeRequired = new List<int> { 7040 },
					unlockLevelsRequired = new List<int> { 10 }
				};
			case 7120:
				// Single level costing 100. The increment of 100 would first apply at level 1, but
				// CalculateUpgradeCost prices level 1 at 0 because it reaches the cap.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.numDivers,
					modType = ModType.flat,
					name = "You Think We Need One More?",
					desc = "+1 max divers",
					valuePerLevel = 1f,
					maxLevel = 1,
					baseCost = 100,
					costIncPerLevel = 100,
					unlockNodeRequired = new List<int> { 7100 },
					unlockLevelsRequired = new List<int> { 10 },
					permanent = true
				};
			case 7130:
				// Kind none with flat 5 per level, 50 at cap. Ten levels cost 10 to 100, 550 in
				// total. It is permanent and gated on 7120 at that node's only level.
				return new DiverUpgradeData
				{
					id = id,
					upgradeType = GlobalModTypes.none,
					modType = ModType.flat,
					name = "Crests For Nothing",
					desc = "+5 quest crests",
					valuePerLevel = 5f,
					maxLevel = 10,
					baseCost = 10,
					costIncPerLevel = 10,
					unlockNodeRequired = new List<int> { 7120 },
					unlockLevelsRequired = new List<int> { 1 },
					permanent = true,
				};
			// Others
			default: return null;
		}
	}
}
