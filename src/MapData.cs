/*
 * Per-map configuration: stats, wave counts, enemy pools, drop tables and modifiers, with helpers
 * that read them. Modifiers are kept in two parallel lists, mapModifier and modifierValue.
 * AddMapModifier fills them in step, and the lookup methods walk them with a shared index. The
 * random pickers draw from the enemy, miniboss and boss ID lists and the Droptables. The drop
 * helpers turn drop chances into Drop lists, either by rolling once per kill or by scaling the
 * chance by the kill count. Infinity maps use waveThresholds, and the threshold helpers read that
 * list as ascending.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CustomMethodExtensions;

//This data structure holds information relevant to each Map
public class MapData
{
    public int mapLevel;
    public MapType mapType;
    public string mapName;
    public string mapDesc;

    public MapTerrainType terrainType;
    public float baseDamage;
    public float baseBlock;
    public double baseEnemyStats;
    public double minibossMultFactor;
    public double bossMultFactor;
    public double minionMultFactor;
    public int waves;
    public float baseWaveEffort;
    public double baseMatDrop;
    public int max_x; //maximum grid boundary
    public int max_y; //maximum grid boundary
    public int floors;
    public int killsRequired; //number of kills required for emote monsters game
    public float explorePercentRequired; //percentage of mapped tiles required for emote monsters game
    public int collectionRequired; //number of collectables required for emote monsters and heroquest
    public float baseDiveTime;
    /// <summary>
    /// Regular enemy IDs, used by the material list, the random enemy pick and HasEnemy.
    /// </summary>
    public List<int> enemiesEncountered = new List<int>();
    public List<int> miniBossesEncountered = new List<int>();
    /// <summary>
    /// Boss IDs; HasEnemy also checks each boss's minions through EnemyDB.
    /// </summary>
    public List<int> boss = new List<int>();
    public Droptables rareEnemies = new Droptables();
    public Droptables matDrops = new Droptables();
    public Droptables usableDrops = new Droptables();
    public Droptables equipDrops = new Droptables();
    public List<Resource> uniqueDiveRewards;
    public List<Resource> standardDiveRewards;
    public int spaceAwarded; //secrets only
    /// <summary>
    /// Entry i here pairs with entry i of modifierValue, so the two lists must only change
    /// together.
    /// </summary>
    public List<MapModifier> mapModifier;
    public List<double> modifierValue;
    public float baseUnlockChance; //tunnels only

    public double powerIncreasePerBattle; //infinity only
    public List<int> waveThresholds; //infinity only
    public List<string> thresholdDescription; //infinity only
    public Resource perNewBattleBonus; //infinity only
    public Resource perRepeatBattleBonus; //infinity only
    public List<SpecialProperty> defaultHeroProperties = new List<SpecialProperty>();
    public List<SpecialProperty> defaultEnemyProperties = new List<SpecialProperty>();
    public float minPercentageCellsPerFloor = 0.69f;
    public bool bossKillRequired = true;
    public float effortRequiredToUnlock = 1;
    public int pointsPerCompletion = 1;
    public Color dungeonColor = Color.white;
    public bool currentlyAvailable = true;
    public MapData()
    {

    }

    public void AddMapModifier(MapModifier mod, double value)
    {
        // Both lists are appended in the same call so their indices stay paired.
        this.mapModifier.Add(mod);
        this.modifierValue.Add(value);
    }

    /// <summary>
    /// Gathers the distinct item IDs from 10000 to 99999 inclusive that any regular enemy can drop,
    /// sorted ascending; miniboss and boss tables are not scanned. An enemy dropping items 12000
    /// and 500 contributes only 12000.
    /// </summary>
    public List<int> BuildMaterialDropList()
    {
        List<int> tempList = new List<int>();
        foreach (int enemyid in this.enemiesEncountered)
        {
            foreach (Drop drop in EnemyDB.GetEnemyData(enemyid).dropTable.drops)
            {
                if (drop.itemID >= 10000 && drop.itemID <= 99999)
                {
                    tempList = AddToDropList(tempList, drop.itemID);
                }
            }
        }
        tempList.Sort();
        return tempList;
    }

    /// <summary>
    /// Appends dropID only if a linear scan doesn't find it, and returns the same list object it
    /// was given, now changed.
    /// </summary>
    public List<int> AddToDropList(List<int> dropList, int dropID)
    {
        foreach (int id in dropList)
        {
            if (id == dropID)
            {
                return dropList;
            }
        }
        dropList.Add(dropID);
        return dropList;
    }

    /// <summary>
    /// Returns the value paired with the first matching modifier, or -1 when the list is null or
    /// lacks it, so callers test the result with &gt; 0.
    /// </summary>
    public double CheckForModifier(MapModifier mod)
    {
        int i = 0;
        if (this.mapModifier == null) { return -1; }
        foreach (MapModifier modf in this.mapModifier)
        {
            if (modf == mod) { return this.modifierValue[i]; }
            i++;
        }
        return -1;
    }

    /// <summary>
    /// With a max threshold of 50: battle 50 is a boss; past it, 60 is a boss, 55 a miniboss and 57
    /// enemies; below it, 30 is a miniboss and 25 enemies.
    /// </summary>
    public EventType DeterminePortalBattleEnemyType(int currentBattle)
    {
        int maxThreshold = this.GetMaxThreshold();
        if (currentBattle == maxThreshold) { return EventType.boss; }
        if (currentBattle > maxThreshold)
        {
            if (currentBattle % 10 == 0) { return EventType.boss; }
            else if (currentBattle % 5 == 0) { return EventType.miniboss; }
            else { return EventType.enemies; }
        }
        else
        {
            if (currentBattle % 10 == 0) { return EventType.miniboss; }
            else { return EventType.enemies; }
        }
    }

    /// <summary>
    /// Base time grows 6% per completion, divided by divePerCompIncBonus, and is divided by the
    /// hero's dive speed. With baseDiveTime 100, 10 completions, bonus 1 and tempo 1, that gives
    /// 160. The floor is that figure times diveFloorBonus.
    /// </summary>
    public float GetDiveDuration(Hero hero, GameManager GM, Map dungeon)
    {
        // first determine base dive time based on number of completions
        int numCompletions = Convert.ToInt32(dungeon.metrics.GetMetricValue(MetricType.diveCompletions));
        float newTempo = (float)hero.GetDiveSpeedBonus(GM);
        float increasePerCompletion = 0.06f / GM.dungeonDiverMgr.divePerCompIncBonus;
        float diveDuration = baseDiveTime * (1 + (numCompletions * increasePerCompletion)) / newTempo;
        float minDiveDuration = (diveDuration * GM.dungeonDiverMgr.diveFloorBonus);

        //next add hero power modifications
        double combatRating = hero.GetCombatRating(GM, true);
        float powerDurationMod;
        // A hero stronger than the map shortens the dive by the fourth root of the ratio (ratio 16
        // halves it). A weaker hero lengthens it by the square root (ratio 0.25 doubles it).
        if (combatRating > this.baseEnemyStats)
        {
            powerDurationMod = (float)Math.Pow(combatRating / this.baseEnemyStats, 0.25);
        }
        else
        {
            powerDurationMod = (float)Math.Pow(combatRating / this.baseEnemyStats, 0.5);
        }
        diveDuration = diveDuration / powerDurationMod;
        // Power can shorten the dive only down to the floor computed before power was applied.
        if (diveDuration < minDiveDuration)
        {
            diveDuration = minDiveDuration;
        }


        return diveDuration;
    }

    /// <summary>
    /// Uses the same base-time formula with 5% per completion, then scales by diveFloorBonus; hero
    /// power is not applied.
    /// </summary>
    public float GetDiveFloor(Hero hero, GameManager GM, Map dungeon)
    {
        // first determine base dive time based on number of completions
        int numCompletions = Convert.ToInt32(dungeon.metrics.GetMetricValue(MetricType.diveCompletions));
        float newTempo = (float)hero.GetDiveSpeedBonus(GM);
        float increasePerCompletion = 0.05f / GM.dungeonDiverMgr.divePerCompIncBonus;

        float diveDuration = baseDiveTime * (1 + (numCompletions * increasePerCompletion)) / newTempo;
        float diveFloor = (diveDuration * GM.dungeonDiverMgr.diveFloorBonus);

        return diveFloor;



    }

    /// <summary>
    /// Flat 1 through level 5, then 5% compounding per level: level 7 gives 1.05² = 1.1025.
    /// </summary>
    public float GetEnemyChanceBoost()
    {
        if (this.mapLevel <= 5)
        {
            return 1;
        }
        return Mathf.Pow(1.05f, this.mapLevel - 5);
    }

    /// <summary>
    /// Scales map level by map type; for example a level 4 dungeon gives 5 and a level 4 infinity
    /// map gives 10. Unlisted types give 0.
    /// </summary>
    public double GetEventLevel()
    {
        switch (this.mapType)
        {
            case MapType.overworld:
                return this.mapLevel;
            case MapType.dungeon:
                return this.mapLevel * 1.25;
            case MapType.secret:
                return this.mapLevel * 1.4;
            case MapType.tunnel:
                return this.mapLevel * 1.75;
            case MapType.infinity:
                return this.mapLevel * 2.5;
            default:
                return 0;
        }
    }

    /// <summary>
    /// Deterministic: each usable drop yields floor(chance × bonus × kills) times its quantity.
    /// With chance 0.03 and 100 kills that is 3; with 30 kills it is 0 and the drop is skipped.
    /// </summary>
    public List<Drop> GetMassBattlesConsumableDrops(int numKills, double consumableDropBonus = 1)
    {
        List<Drop> tempList = new List<Drop>();
        foreach (Drop drop in this.usableDrops.drops)
        {
            int amount = (int)Math.Floor(drop.dropChance * consumableDropBonus * numKills);
            if (amount > 0)
            {
                tempList.Add(new Drop(drop.itemID, 0, amount * drop.quantity));
            }

        }
        return tempList;
    }

    /// <summary>
    /// Value of the first strongerEnemies modifier, or 1 when none is present.
    /// </summary>
    public double GetMonsterStrengthMod()
    {
        int i = 0;
        foreach (MapModifier mod in this.mapModifier)
        {
            if (mod == MapModifier.strongerEnemies) { return this.modifierValue[i]; }
            i++;
        }
        return 1;
    }

    /// <summary>
    /// The last entry is taken as the maximum; an empty list throws.
    /// </summary>
    public int GetMaxThreshold()
    {
        List<int> threshold = this.waveThresholds;
        return threshold[threshold.Count - 1];
    }

    /// <summary>
    /// First threshold at or above currentWave, or 0 once the wave is past every threshold.
    /// </summary>
    public int GetNextThreshold(int currentWave)
    {
        foreach (int threshold in this.waveThresholds)
        {
            if (threshold >= currentWave) { return threshold; }
        }
        return 0;
    }

    public int GetRandomBossId()
    {
        return CustomFunctions.GetRandomItemInList(this.boss);
    }

    public int GetRandomEnemyID()
    {
        return CustomFunctions.GetRandomItemInList(this.enemiesEncountered);
    }

    public int GetRandomRareEnemyID()
    {
        if (this.rareEnemies.drops.Count > 0) { return this.rareEnemies.GetRandomDrop(); }
        else { return GetRandomEnemyID(); }
    }

    public int GetRandomMinibossID()
    {
        int numMiniboss = this.miniBossesEncountered.Count;
        // Range's int overload excludes the upper bound, so any index of the list can be chosen;
        // an empty list makes the indexing throw.
        int rand = UnityEngine.Random.Range(0, numMiniboss);
        return this.miniBossesEncountered[rand];
    }

    /// <summary>
    /// Rolls every usable drop independently for each kill, so 3 kills can yield up to 3 copies of
    /// the same drop.
    /// </summary>
    public List<Drop> GetSingleBattleConsumableDrops(int numKills, double consumableDropBonus = 1)
    {
        List<Drop> tempDrops = new List<Drop>();
        for (int i = 0; i < numKills; i++)
        {
            foreach (Drop drop in this.usableDrops.drops)
            {
                if (CustomFunctions.GetRandomNumber(0, 1) < drop.dropChance * consumableDropBonus)
                {
                    tempDrops.Add(new Drop(drop.itemID, 0, drop.quantity));

                }
            }
        }
        return tempDrops;
    }

    /// <summary>
    /// A boss doubles each entry's chance before the bonus is applied, and the loop stops as soon
    /// as two drops are won.
    /// </summary>
    public List<Drop> GetSingleBattleEquipmentDrops(bool boss = true, double equipmentDropBonus = 1)
    {
        // Because of the two-drop cap, list order decides which entries get a roll, so the order
        // is shuffled before each call.
        equipDrops.drops.Shuffle();
        List<Drop> tempDrops = new List<Drop>();
        foreach (Drop eqp in this.equipDrops.drops)
        {
            double chance = eqp.dropChance;
            if (boss) { chance = chance * 2; }
            if (CustomFunctions.GetRandomNumber(0, 1) < chance * equipmentDropBonus)
            {
                tempDrops.Add(new Drop(eqp.itemID, 0, eqp.quantity));
            }
            if (tempDrops.Count >= 2)
            {
                return tempDrops;
            }
        }
        return tempDrops;
    }

    /// <summary>
    /// True if the ID is a regular enemy, a miniboss, a boss, or a minion of any boss on this map.
    /// </summary>
    public bool HasEnemy(int enemyID)
    {
        foreach (int enemy in this.enemiesEncountered)
        {
            if (enemy == enemyID) { return true; }
        }
        foreach (int enemy in this.miniBossesEncountered)
        {
            if (enemy == enemyID) { return true; }
        }
        foreach (int enemy in this.boss)
        {
            if (enemy == enemyID) { return true; }
            foreach (int minion in EnemyDB.GetEnemyData(enemy).minionID)
            {
                if (enemyID == minion) { return true; }
            }
        }
        return false;
    }
}
