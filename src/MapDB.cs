/*
 * Builds fixed map settings for a leveled game: GetWorldName turns a level number into a world
 * title, and GetMapData returns the MapData for a level and a MapType. GetMapData switches on the
 * level first and the map type second. Most branches fill a MapData with an object initializer,
 * then set the drops held by its usableDrops, equipDrops, matDrops and rareEnemies holders as that
 * branch needs, and return it. No state is kept between calls, so two calls with the same
 * arguments return separate objects with separate lists. A known level with an unlisted type gives
 * null, while a level outside 1 to 13 gives an empty new MapData().
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/* 
 -------------------------------------------
 MapDB
 -------------------------------------------
 */
public class MapDB
{
    /// <summary>
    /// Switches on level and returns a fixed title for 1 to 13. 0, negative values and anything
    /// from 14 up land on default and get an empty string instead of null, so string use of the
    /// result needs no null check. Levels 3 to 13 return the same text as the mapName of that
    /// level's overworld entry in GetMapData. Levels 1 and 2 differ ("Turdtorial World" against
    /// "Turdtorial Area", "Slime World" against "Slime (West)World"). The two strings are kept
    /// separately, so renaming one leaves the other as it is.
    /// </summary>
    public static string GetWorldName(int level)
    {
        // A plain int switch; the default case catches every value outside 1 to 13, including
        // int.MinValue and int.MaxValue, without any range arithmetic.
        switch (level)
        {
            case 1:
                return "Turdtorial World";
            case 2:
                return "Slime World";
            case 3:
                return "The Five Lands";
            case 4:
                return "The Doongocks";
            case 5:
                return "The Flameswamp";
            case 6:
                return "Alwayswinter Wood";
            case 7:
                return "Mustardfar";
            case 8:
                return "Middle Girth";
            case 9:
                return "Turdnia";
            case 10:
                return "Waturdworld";
            case 11:
                return "Dorksny World";
            case 12:
                return "Dagobutt";
            case 13:
                return "Highrule";
            default:
                return "";
        }
    }


    /// <summary>
    /// Picks the settings for one map in two steps: the outer switch on level, then the inner
    /// switch on type. Level defaults to 1, so GetMapData(MapType.dungeon) gives the level 1
    /// dungeon. A listed pair gives a filled MapData. A level that has a section but no case for
    /// the type gives null, as with GetMapData(MapType.tunnel, 12) or GetMapData(MapType.trial, 2).
    /// A level with no section, such as 0 or 14, gives new MapData(). Callers therefore need a null
    /// check even for levels inside 1 to 13.
    /// </summary>
    public static MapData GetMapData(MapType type, int level = 1)
    {
        // Levels 1 to 13 each have a section, and the types they cover shrink as levels climb.
        // Level 1 has six cases including trial, and levels 2 to 6 have five. Levels 7 to 11 have
        // four, with no infinity case. Levels 12 and 13 have three, with no tunnel case.
        switch (level)
        {
            // Level 1 is the sole section with a trial case.
            case 1:
                // Each inner switch ends with a default that returns null, so every path out of an
                // outer case section returns. The compiler needs this, because a C# case section
                // may not fall through. A new inner case added without a return or break would
                // fail to build.
                switch (type)
            {
                // Overworld entries use the wave fields and baseUnlockChance. They give a
                // minibossMultFactor but no boss list and no bossMultFactor. Across levels 1 to
                // 13, baseUnlockChance falls from 1 here to 0.133.
                case MapType.overworld:
                        {
                            // The initializer runs in full before the drop lists below are set, so
                            // the returned object carries both. Here waves is 3 and baseWaveEffort
                            // is 40. Overworld waves rise to 4 at level 4, 5 at level 7 and 6 at
                            // level 12, while baseWaveEffort climbs to 3300 at level 13.
                            MapData data = new MapData
                            {
                                mapLevel = 1,
                                mapType = MapType.overworld,
                                mapName = "Turdtorial Area",
                                mapDesc = "A training area for little babies filled only with wimpy Mr. Barfy enemies.  No one can possibly be defeated here.",
                                terrainType = MapTerrainType.grass,

                                baseUnlockChance = 1,
                                waves = 3,
                                baseWaveEffort = 40,
                                baseDamage = 1,
                                baseBlock = 0.25f,
                                baseEnemyStats = 3,
                                minibossMultFactor = 1.9,

                                enemiesEncountered = new List<int> { 100, 101, 102, 103, 104, 105, 106 },
                                miniBossesEncountered = new List<int> { 180 },

                                baseMatDrop = 0.06,
                            };

                            // Setting drops through data.usableDrops needs that holder to be
                            // non-null on a freshly built MapData, because the initializer above
                            // does not create it and member access on null throws
                            // NullReferenceException. The same holds for equipDrops, matDrops and
                            // rareEnemies in every branch that sets them.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1090, 0.02, 1, false),
                            };

                            // Six consecutive ids share a second argument of 0.07, so the values
                            // add to 0.42. The level 1 dungeon lists the same ids at 0.2. The
                            // secret area lists them at 0.1, with id 105 at 0.2 there.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(100, 0.07, 1, false),
                                new Drop(101, 0.07, 1, false),
                                new Drop(102, 0.07, 1, false),
                                new Drop(103, 0.07, 1, false),
                                new Drop(104, 0.07, 1, false),
                                new Drop(105, 0.07, 1, false),
                            };

                            // A single entry with 1 as its second argument. From level 2 on, the
                            // material lists hold five or six such entries followed by lower
                            // values.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10100, 1, 1, false),
                            };

                            // Returning inside the braced case block ends the method. The braces
                            // give each case its own scope, which lets every case declare its own
                            // local named data; without them, all sections of one switch share a
                            // single declaration space and the second data would not compile.
                            return data;
                        }
                    // Dungeon entries add several fields: a grid (max_x by max_y, 7 by 7 here), a
                    // floor count, a boss list, bossMultFactor and minionMultFactor, and the dive
                    // fields baseDiveTime, pointsPerCompletion and two reward lists. They use
                    // effortRequiredToUnlock instead of baseUnlockChance. The second argument to
                    // CustomFunctions.TimeInSeconds is 6 here, grows by 3 per level to 24 at level
                    // 7, then by 4 to 44 at level 12, and reaches 49 at level 13.
                    case MapType.dungeon:
                        {
                            // killsRequired 40, explorePercentRequired 0.5 and collectionRequired
                            // 6 are all set here. Among later dungeons, levels 10 and 13 set all
                            // three, and level 12 sets collectionRequired alone.
                            // effortRequiredToUnlock stays at 0.01 through level 4, then jumps to
                            // 5 at level 5 and climbs to 105 at level 13.
                            MapData data = new MapData
                            {
                                mapLevel = 1,
                                mapType = MapType.dungeon,
                                mapName = "Turdtorial Dungeon",
                                mapDesc = "A training dungeon filled with the wimpiest possible enemies.  The biggest danger is stubbing your toe.",
                                terrainType = MapTerrainType.cave,

                                effortRequiredToUnlock = 0.01f,
                                max_x = 7,
                                max_y = 7,
                                floors = 2,
                                killsRequired = 40,
                                explorePercentRequired = 0.50f,
                                collectionRequired = 6,

                                baseDamage = 2,
                                baseBlock = 0.3f,
                                baseEnemyStats = 4,

                                minibossMultFactor = 1.5,
                                bossMultFactor = 1.7,
                                minionMultFactor = 1.25,

                                enemiesEncountered = new List<int> { 100, 101, 102, 103, 104, 105, 106 },
                                miniBossesEncountered = new List<int> { 180 },
                                boss = new List<int> { 195 },

                                baseDiveTime = CustomFunctions.TimeInSeconds(0, 6, 0, 0),
                                pointsPerCompletion = 1,
                                standardDiveRewards = new List<Resource> { new Resource(ResourceType.mullets, 1000), new Resource(ResourceType.ooze, 100) },
                                uniqueDiveRewards = new List<Resource> { new Resource(ResourceType.diving1, 50), new Resource(ResourceType.diving2, 10) },

                                baseMatDrop = 0.06,
                            };

                            // All six ids sit at 0.2, a total of 1.2, against 0.42 for the same
                            // ids on the level 1 overworld.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(100, 0.2, 1, false),
                                new Drop(101, 0.2, 1, false),
                                new Drop(102, 0.2, 1, false),
                                new Drop(103, 0.2, 1, false),
                                new Drop(104, 0.2, 1, false),
                                new Drop(105, 0.2, 1, false),
                            };

                            // The same single material entry as the level 1 overworld, so the two
                            // areas give identical material lists.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10100, 1, 1, false),
                            };

                            // Two entries, 1070 at 0.05 and 1090 at 0.075, for a sum of 0.125. The
                            // overworld lists 1090 alone, at 0.02.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1070, 0.05, 1, false),
                                new Drop(1090, 0.075, 1, false),
                            };

                            return data;
                        }
                    // Secret entries combine the overworld fields (baseUnlockChance, waves,
                    // baseWaveEffort) with the dungeon multipliers and a boss list, and add paired
                    // mapModifier and modifierValue lists. baseUnlockChance is 0.6 here and falls
                    // step by step to 0.1 at level 13's secret area.
                    case MapType.secret:
                        {

                            // mapModifier and modifierValue are filled as parallel lists of equal
                            // length; here one strongerEnemies is paired with 0.4. The secret
                            // areas keep the two counts equal, up to five pairs at level 10. An
                            // added modifier therefore needs its value at the same index.
                            MapData data = new MapData
                            {
                                mapLevel = 1,
                                mapType = MapType.secret,
                                mapName = "Secret Turdtorial",
                                mapDesc = "This most basic and simple secret area possible.  This is a bit harder than the dungeon, but not by much.",
                                terrainType = MapTerrainType.dirt,

                                baseUnlockChance = 0.6f,
                                waves = 3,
                                baseWaveEffort = 250,
                                baseDamage = 5,
                                baseBlock = 1.5f,
                                baseEnemyStats = 7.5,

                                minibossMultFactor = 2,
                                bossMultFactor = 2.5,
                                minionMultFactor = 1.5,

                                enemiesEncountered = new List<int> { 100, 101, 102, 103, 104, 105, 106 },
                                miniBossesEncountered = new List<int> { 180 },
                                boss = new List<int> { 195 },

                                mapModifier = new List<MapModifier> { MapModifier.strongerEnemies },
                                modifierValue = new List<double> { 0.4 },

                                baseMatDrop = 0.06,
                            };

                            // 1070 at 0.02 and 1090 at 0.05, both lower than the level 1 dungeon's
                            // 0.05 and 0.075 for the same ids.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1070, 0.02, 1, false),
                                new Drop(1090, 0.05, 1, false),
                            };

                            // The same one-entry material list as the other level 1 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10100, 1, 1, false),
                            };

                            // Five ids at 0.1 and id 105 at 0.2 give 0.7 in total. That sits
                            // between the overworld's 0.42 and the dungeon's 1.2.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(100, 0.1, 1, false),
                                new Drop(101, 0.1, 1, false),
                                new Drop(102, 0.1, 1, false),
                                new Drop(103, 0.1, 1, false),
                                new Drop(104, 0.1, 1, false),
                                new Drop(105, 0.2, 1, false),
                            };

                            return data;
                        }
                    // Tunnel maps award spaceAwarded and set explorePercentRequired. That
                    // requirement climbs from 0.9 here to 0.975 at levels 10 and 11.
                    case MapType.tunnel:
                        {
                            // Tunnels have a grid with a single floor, killsRequired, a boss list
                            // and spaceAwarded, but no unlock field and no dive rewards.
                            // killsRequired is 60 here and rises to 300 at level 11. spaceAwarded
                            // is 50 here, climbs to 125 at level 9, then is 100 at levels 10 and
                            // 11.
                            MapData data = new MapData
                            {
                                mapLevel = 1,
                                mapType = MapType.tunnel,
                                mapName = "Barfy Burrow",
                                mapDesc = "The main tunnel leading deeper into the tunnel complex from the initial main cavern, but it has become infested with barfies",
                                terrainType = MapTerrainType.cave,

                                max_x = 7,
                                max_y = 8,
                                floors = 1,
                                killsRequired = 60,
                                explorePercentRequired = 0.9f,

                                baseDamage = 6,
                                baseBlock = 1f,
                                baseEnemyStats = 8,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2.3,
                                minionMultFactor = 1.35,

                                enemiesEncountered = new List<int> { 1, 100, 101, 102, 103, 104, 105, 106 },
                                miniBossesEncountered = new List<int> { 180 },
                                boss = new List<int> { 195 },

                                spaceAwarded = 50,

                                baseMatDrop = 0.06,
                            };

                            // The same one-entry material list as the other level 1 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10100, 1, 1, false),
                            };

                            // The same six ids at 0.2 as the level 1 dungeon, 1.2 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(100, 0.2, 1, false),
                                new Drop(101, 0.2, 1, false),
                                new Drop(102, 0.2, 1, false),
                                new Drop(103, 0.2, 1, false),
                                new Drop(104, 0.2, 1, false),
                                new Drop(105, 0.2, 1, false),
                            };

                            // Four ids at 0.01 each, 0.04 in total. Level 2's tunnel lists 1001,
                            // 1011, 1031, 1091 and 1110 instead.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1000, 0.01, 1, false),
                                new Drop(1010, 0.01, 1, false),
                                new Drop(1030, 0.01, 1, false),
                                new Drop(1090, 0.01, 1, false),
                            };

                            return data;
                        }
                    // Infinity entries set baseWaveEffort far below the overworld (10 here against
                    // 40) and set no waves count. They add the threshold lists, two per-battle
                    // bonuses and powerIncreasePerBattle, which rises from 1.05 here to 1.07 at
                    // level 4.
                    case MapType.infinity:
                        {
                            // waveThresholds and thresholdDescription both hold five entries in
                            // the same order, from 10 beside "1,000 Ooze" to 50 beside "New
                            // Artifact". Levels 3 and 4 grow both lists to six. The miniboss, boss
                            // and material ids here match level 2's areas. Unlike the infinity
                            // entries of levels 2 to 6, no baseUnlockChance is set.
                            MapData data = new MapData
                            {
                                mapLevel = 1,
                                mapType = MapType.infinity,
                                mapName = "Infinite Slime",
                                mapDesc = "A portal straight into the source of all things slime.  You're going to have to bathe and scrub for hours after this.",
                                terrainType = MapTerrainType.slime,

                                baseWaveEffort = 10,
                                baseDamage = 10,
                                baseBlock = 1.5f,
                                baseEnemyStats = 20,

                                minibossMultFactor = 1.6,
                                bossMultFactor = 2,
                                minionMultFactor = 1.33,

                                enemiesEncountered = new List<int> { 200, 201, 202, 204, 206, 208, 1007 },
                                miniBossesEncountered = new List<int> { 280, 281, 282 },
                                boss = new List<int> { 295 },

                                waveThresholds = new List<int> { 10, 20, 30, 40, 50 },
                                thresholdDescription = new List<string> { "1,000 Ooze", "250 Amoebic Ooze", "Unlock 'Ooze Collector' activity", "1.05x All Ooze Gain", "New Artifact" },
                                perNewBattleBonus = new Resource(ResourceType.mullets5, 5d),
                                perRepeatBattleBonus = new Resource(ResourceType.ooze3, 1d),
                                powerIncreasePerBattle = 1.05,

                                baseMatDrop = 0.06,
                            };

                            // One rare entry, 5000 at 0.0075. The level 2 and level 3 infinity
                            // entries use 5001 and 5003 at the same 0.0075.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5000, 0.0075, 1, false),
                            };

                            // Five entries at 1, then 0.6 and 0.25. These are the same seven
                            // entries found in every level 2 material list.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10200, 1, 1, false),
                                new Drop(10201, 1, 1, false),
                                new Drop(10202, 1, 1, false),
                                new Drop(10203, 1, 1, false),
                                new Drop(10204, 1, 1, false),
                                new Drop(80200, 0.6, 1, false),
                                new Drop(90200, 0.25, 1, false),
                            };

                            // Four consecutive ids at 0.01 each, 0.04 in total.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1420, 0.01, 1, false),
                                new Drop(1421, 0.01, 1, false),
                                new Drop(1422, 0.01, 1, false),
                                new Drop(1423, 0.01, 1, false),
                            };

                            return data;
                        }
                    // The trial case exists under level 1 alone, so GetMapData(MapType.trial, n)
                    // for n from 2 to 13 reaches that level's default and returns null. It sets
                    // mapLevel to 10 and sets a dungeonColor. It returns the initializer result
                    // directly, setting no drop lists, no dive fields and no miniboss list.
                    case MapType.trial:
                        {
                            // The five enemy ids and the boss id given here appear in no other
                            // entry of this method.
                            return new MapData
                            {
                                mapLevel = 10,
                                mapType = MapType.trial,
                                mapName = "ALPHA MULLET Trial",
                                dungeonColor = Color.yellow,

                                terrainType = MapTerrainType.trial,

                                max_x = 8,
                                max_y = 7,
                                floors = 1,

                                baseDamage = 25,
                                baseBlock = 5,
                                baseEnemyStats = 100,

                                minibossMultFactor = 1.0,
                                bossMultFactor = 2,
                                minionMultFactor = 1.33,

                                enemiesEncountered = new List<int> { 100001, 100002, 100003, 100004, 100005 },
                                boss = new List<int> { 100000 }
                            };
                        }


                    // Any type other than the six handled above gives null at level 1.
                    default:
                        return null;
                }

            // Level 2 covers overworld, dungeon, secret, tunnel and infinity; trial falls to
            // default.
            case 2:
                switch (type)
            {
                case MapType.overworld:
                        {
                            // baseWaveEffort jumps from 40 at level 1 to 250, and baseMatDrop
                            // drops from 0.06 to 0.02. The enemy list covers ten consecutive ids,
                            // with three minibosses.
                            MapData data = new MapData
                            {
                                mapLevel = 2,
                                mapType = MapType.overworld,
                                mapName = "Slime (West)World",
                                mapDesc = "The archetypical early RPG area that just has various pathetic slimes.  So generic and derivative.",
                                terrainType = MapTerrainType.desert,

                                baseUnlockChance = 1,
                                waves = 3,
                                baseWaveEffort = 250,
                                baseDamage = 4.5f,
                                baseBlock = 0.5f,
                                baseEnemyStats = 8,

                                minibossMultFactor = 1.6,

                                enemiesEncountered = new List<int> { 200, 201, 202, 203, 204, 205, 206, 207, 208, 209 },
                                miniBossesEncountered = new List<int> { 280, 281, 282 },

                                baseMatDrop = 0.02,
                            };

                            // The first overworld rare list, 5000 at 0.002. From level 3 to level
                            // 11, overworld values stay between 0.004 and 0.006; levels 12 and 13
                            // use 0.0035 and 0.003.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5000, 0.002, 1, false),
                            };

                            // Five usable entries adding to 0.09, with 1090 at 0.05 the largest.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1070, 0.01, 1, false),
                                new Drop(1090, 0.05, 1, false),
                                new Drop(1000, 0.01, 1, false),
                                new Drop(1010, 0.01, 1, false),
                                new Drop(1030, 0.01, 1, false),
                            };

                            // Identical to the level 1 infinity material list.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10200, 1, 1, false),
                                new Drop(10201, 1, 1, false),
                                new Drop(10202, 1, 1, false),
                                new Drop(10203, 1, 1, false),
                                new Drop(10204, 1, 1, false),
                                new Drop(80200, 0.6, 1, false),
                                new Drop(90200, 0.25, 1, false),
                            };

                            // Six ids at 0.1 plus id 2 at 0.01, 0.61 in total. Id 2 also appears
                            // in this level's dungeon at 0.015 and its secret area at 0.02.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(100, 0.1, 1, false),
                                new Drop(101, 0.1, 1, false),
                                new Drop(102, 0.1, 1, false),
                                new Drop(103, 0.1, 1, false),
                                new Drop(104, 0.1, 1, false),
                                new Drop(105, 0.1, 1, false),

                                new Drop(2, 0.01, 1, false),
                            };

                            return data;
                        }
                    case MapType.dungeon:
                        {

                            // The grid grows to 8 by 8 over two floors, and dungeonColor is set to
                            // Color.green, which the level 1 dungeon leaves unset.
                            // pointsPerCompletion is 2 here and rises to 24 at level 13.
                            MapData data = new MapData
                            {
                                mapLevel = 2,
                                mapType = MapType.dungeon,
                                mapName = "Slime Chute",
                                mapDesc = "A tunnel into the underground that slimes use like a waterslide.  There is slippery ichor everywhere.  Super gross.",
                                dungeonColor = Color.green,
                                terrainType = MapTerrainType.cave,

                                effortRequiredToUnlock = 0.01f,
                                max_x = 8,
                                max_y = 8,
                                floors = 2,

                                baseDamage = 8,
                                baseBlock = 0.75f,
                                baseEnemyStats = 12,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 1.95,
                                minionMultFactor = 1.3,

                                enemiesEncountered = new List<int> { 1, 200, 201, 202, 203, 204, 205, 206, 207, 208, 209 },
                                miniBossesEncountered = new List<int> { 280, 281, 282 },
                                boss = new List<int> { 295 },

                                baseDiveTime = CustomFunctions.TimeInSeconds(0, 9, 0, 0),
                                pointsPerCompletion = 2,
                                standardDiveRewards = new List<Resource> { new Resource(ResourceType.wood, 1000), new Resource(ResourceType.ore, 500) },
                                uniqueDiveRewards = new List<Resource> { new Resource(ResourceType.diving2, 45), new Resource(ResourceType.diving3, 10) },

                                baseMatDrop = 0.025,
                            };
                            // 5000 at 0.003, between the level 2 overworld's 0.002 and the level 2
                            // secret area's 0.004.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5000, 0.003, 1, false),
                            };

                            // Five entries adding to 0.11, against 0.09 for the same ids on the
                            // level 2 overworld.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1070, 0.02, 1, false),
                                new Drop(1090, 0.03, 1, false),
                                new Drop(1000, 0.02, 1, false),
                                new Drop(1010, 0.02, 1, false),
                                new Drop(1030, 0.02, 1, false),
                            };

                            // The same seven material entries as the level 2 overworld.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10200, 1, 1, false),
                                new Drop(10201, 1, 1, false),
                                new Drop(10202, 1, 1, false),
                                new Drop(10203, 1, 1, false),
                                new Drop(10204, 1, 1, false),
                                new Drop(80200, 0.6, 1, false),
                                new Drop(90200, 0.25, 1, false),
                            };

                            // 120 and 121 at 0.1, six ids at 0.25 and id 2 at 0.015, 1.715 in
                            // total. That is the highest equipment sum at level 2; the overworld
                            // gives 0.61, the secret area 0.99 and the tunnel 0.775.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(120, 0.1, 1, false),
                                new Drop(121, 0.1, 1, false),
                                new Drop(100, 0.25, 1, false),
                                new Drop(101, 0.25, 1, false),
                                new Drop(102, 0.25, 1, false),
                                new Drop(103, 0.25, 1, false),
                                new Drop(104, 0.25, 1, false),
                                new Drop(105, 0.25, 1, false),

                                new Drop(2, 0.015, 1, false),
                            };
                            return data;
                        }
                    case MapType.secret:
                        {
                            // enemiesEncountered holds fifteen entries but only eleven distinct
                            // ids. 202, 204, 206 and 208 each appear twice, and List<int> keeps
                            // the repeats. Two modifiers are paired with values: strongerEnemies
                            // with 0.3 and lowerHpRegen with 0.7.
                            MapData data = new MapData
                            {
                                mapLevel = 2,
                                mapType = MapType.secret,
                                mapName = "Secrets of the Ooze (Slimes)",
                                mapDesc = "Spoiler alert: slimes hold no secrets, this is a harder area for no reason.  Might as well quit.",
                                terrainType = MapTerrainType.city,

                                baseUnlockChance = 0.5f,
                                waves = 3,
                                baseWaveEffort = 700,
                                baseDamage = 10,
                                baseBlock = 1.5f,
                                baseEnemyStats = 16,

                                minibossMultFactor = 1.75,
                                bossMultFactor = 2,
                                minionMultFactor = 1.4,

                                enemiesEncountered = new List<int> { 1, 200, 201, 202, 202, 203, 204, 204, 205, 206, 206, 207, 208, 208, 209 },
                                miniBossesEncountered = new List<int> { 280, 281, 282 },
                                boss = new List<int> { 295 },

                                mapModifier = new List<MapModifier> { MapModifier.strongerEnemies, MapModifier.lowerHpRegen },
                                modifierValue = new List<double> { 0.3, 0.7 },

                                baseMatDrop = 0.03,
                            };

                            // Rare value 0.004. The level 2 order runs overworld 0.002, dungeon
                            // 0.003, secret 0.004 and tunnel 0.005.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5000, 0.004, 1, false),
                            };

                            // Three ids not used by the other level 2 lists, adding to 0.055.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1050, 0.025, 1, false),
                                new Drop(1400, 0.02, 1, false),
                                new Drop(1520, 0.01, 1, false),
                            };

                            // The same seven material entries as the other level 2 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10200, 1, 1, false),
                                new Drop(10201, 1, 1, false),
                                new Drop(10202, 1, 1, false),
                                new Drop(10203, 1, 1, false),
                                new Drop(10204, 1, 1, false),
                                new Drop(80200, 0.6, 1, false),
                                new Drop(90200, 0.25, 1, false),
                            };

                            // 119 at 0.05, 120 and 121 at 0.1, six ids at 0.12 and id 2 at 0.02,
                            // adding to 0.99.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(119, 0.05, 1, false),
                                new Drop(120, 0.1, 1, false),
                                new Drop(121, 0.1, 1, false),
                                new Drop(100, 0.12, 1, false),
                                new Drop(101, 0.12, 1, false),
                                new Drop(102, 0.12, 1, false),
                                new Drop(103, 0.12, 1, false),
                                new Drop(104, 0.12, 1, false),
                                new Drop(105, 0.12, 1, false),

                                new Drop(2, 0.02, 1, false),
                            };
                            return data;
                        }
                    case MapType.tunnel:
                        {
                            // A 9 by 8 grid, killsRequired 80 and spaceAwarded 60; the Color.green
                            // matches the level 2 dungeon. The enemy list is the dungeon's without
                            // 203, 205, 207 and 209.
                            MapData data = new MapData
                            {
                                mapLevel = 2,
                                mapType = MapType.tunnel,
                                mapName = "Slimy Side Shaft",
                                mapDesc = "Another sizeable cavern just off the main tunnel shaft.  LOL, shaft.  This one seems to have been infested with slimes and living farts.",
                                dungeonColor = Color.green,
                                terrainType = MapTerrainType.cave,

                                max_x = 9,
                                max_y = 8,
                                floors = 1,
                                killsRequired = 80,
                                explorePercentRequired = 0.91f,

                                baseDamage = 14,
                                baseBlock = 2.5f,
                                baseEnemyStats = 35,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2,
                                minionMultFactor = 1.35,

                                enemiesEncountered = new List<int> { 1, 200, 201, 202, 204, 206, 208 },
                                miniBossesEncountered = new List<int> { 280, 281, 282 },
                                boss = new List<int> { 295 },

                                spaceAwarded = 60,
                                baseMatDrop = 0.035,
                            };

                            // 5000 at 0.005, the largest rare value of the level 2 areas apart
                            // from the infinity entry's 0.0075.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5000, 0.005, 1, false),
                            };

                            // The same seven material entries as the other level 2 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10200, 1, 1, false),
                                new Drop(10201, 1, 1, false),
                                new Drop(10202, 1, 1, false),
                                new Drop(10203, 1, 1, false),
                                new Drop(10204, 1, 1, false),
                                new Drop(80200, 0.6, 1, false),
                                new Drop(90200, 0.25, 1, false),
                            };

                            // Five ids at 0.01 each, 0.05 in total.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1001, 0.01, 1, false),
                                new Drop(1011, 0.01, 1, false),
                                new Drop(1031, 0.01, 1, false),
                                new Drop(1091, 0.01, 1, false),
                                new Drop(1110, 0.01, 1, false),
                            };

                            // 120 and 121 at 0.15, 110 to 118 at 0.05 and 119 at 0.025, 0.775 in
                            // total. This is the first list using the 110 to 119 range, which the
                            // level 3 lists continue.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(120, 0.15, 1, false),
                                new Drop(121, 0.15, 1, false),
                                new Drop(110, 0.05, 1, false),
                                new Drop(111, 0.05, 1, false),
                                new Drop(112, 0.05, 1, false),
                                new Drop(113, 0.05, 1, false),
                                new Drop(114, 0.05, 1, false),
                                new Drop(115, 0.05, 1, false),
                                new Drop(116, 0.05, 1, false),
                                new Drop(117, 0.05, 1, false),
                                new Drop(118, 0.05, 1, false),
                                new Drop(119, 0.025, 1, false),
                            };
                            return data;
                        }
                    case MapType.infinity:
                        {
                            // baseUnlockChance 0.5, baseWaveEffort 12 and powerIncreasePerBattle
                            // 1.06. Enemy ids 600 to 610 and boss 695 are the ids level 6 uses for
                            // its overworld and dungeon. No usable, equipment or material list is
                            // set, and no baseMatDrop.
                            MapData data = new MapData
                            {
                                mapLevel = 2,
                                mapType = MapType.infinity,
                                mapName = "Ice Age Apocalypse",
                                mapDesc = "A land of infinite snow and ice.  Oh, and snowy monsters wanting to eat you and turn you into a turdcicle.",
                                terrainType = MapTerrainType.snow,

                                baseUnlockChance = 0.5f,
                                baseWaveEffort = 12,
                                baseDamage = 15,
                                baseBlock = 2.5f,
                                baseEnemyStats = 30,

                                minibossMultFactor = 1.6,
                                bossMultFactor = 2,
                                minionMultFactor = 1.33,

                                enemiesEncountered = new List<int> { 206, 600, 601, 602, 603, 604, 605, 606, 607, 608, 609, 610 },
                                miniBossesEncountered = new List<int> { 680, 681, 682, 683 },
                                boss = new List<int> { 695 },

                                waveThresholds = new List<int> { 10, 20, 30, 40, 50 },
                                thresholdDescription = new List<string> { "250 Frozen Logs", "1.05x All Wood Production", "New Expedition Type", "New Research Project", "Blacksmith Forge" },
                                perNewBattleBonus = new Resource(ResourceType.mullets5, 6d),
                                perRepeatBattleBonus = new Resource(ResourceType.wood4, 1d),
                                powerIncreasePerBattle = 1.06,
                            };

                            // The one drop list this entry sets: 5001 at 0.0075.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.0075, 1, false),
                            };

                            return data;
                        }
                    // Trial, or any type not handled above, gives null at level 2.
                    default:
                        return null;
                }
            // Level 3 has the same five types as level 2.
            case 3:
                switch (type)
            {
                case MapType.overworld:
                        {
                            // Three waves at 400 effort. The material list below is the first to
                            // carry an eighth entry, 99030 at 0.04.
                            MapData data = new MapData
                            {
                                mapLevel = 3,
                                mapType = MapType.overworld,
                                mapName = "The Five Lands",
                                mapDesc = "The sequel to The Four Lands, itself a sequel to The Three Lands.  A generic fantasy landscape filled with common fantasy enemy tropes.",
                                terrainType = MapTerrainType.grass,

                                baseUnlockChance = 1,
                                waves = 3,
                                baseWaveEffort = 400,
                                baseDamage = 11,
                                baseBlock = 1.25f,
                                baseEnemyStats = 24,
                                minibossMultFactor = 1.62,

                                enemiesEncountered = new List<int> { 300, 301, 302, 303, 304, 305, 306, 307, 308, 309, 310 },
                                miniBossesEncountered = new List<int> { 380, 381, 382 },

                                baseMatDrop = 0.025,
                            };

                            // 5000 at 0.005, the lowest rare value of the four level 3 areas other
                            // than infinity.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5000, 0.005, 1, false),
                            };

                            // Five entries at 1, followed by 0.6, 0.25 and 0.04. This eight-entry
                            // shape repeats at later levels, with six entries at 1 from level 12.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10300, 1, 1, false),
                                new Drop(10301, 1, 1, false),
                                new Drop(10302, 1, 1, false),
                                new Drop(10303, 1, 1, false),
                                new Drop(10304, 1, 1, false),
                                new Drop(80300, 0.6, 1, false),
                                new Drop(90300, 0.25, 1, false),
                                new Drop(99030, 0.04, 1, false),
                            };

                            // Eight usable entries adding to 0.14. The level 3 dungeon keeps the
                            // same ids, raises some of them and adds 1600.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1091, 0.03, 1, false),
                                new Drop(1110, 0.015, 1, false),
                                new Drop(1071, 0.015, 1, false),
                                new Drop(1000, 0.02, 1, false),
                                new Drop(1010, 0.02, 1, false),
                                new Drop(1030, 0.02, 1, false),
                                new Drop(1050, 0.01, 1, false),
                                new Drop(1400, 0.01, 1, false),
                            };


                            // 110 to 118 at 0.05, 119 at 0.025 and 120 and 121 at 0.05, adding to
                            // 0.575. None of the level 3 equipment lists include a single-digit
                            // id, unlike levels 2 and 4.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(110, 0.05, 1, false),
                                new Drop(111, 0.05, 1, false),
                                new Drop(112, 0.05, 1, false),
                                new Drop(113, 0.05, 1, false),
                                new Drop(114, 0.05, 1, false),
                                new Drop(115, 0.05, 1, false),
                                new Drop(116, 0.05, 1, false),
                                new Drop(117, 0.05, 1, false),
                                new Drop(118, 0.05, 1, false),
                                new Drop(119, 0.025, 1, false),
                                new Drop(120, 0.05, 1, false),
                                new Drop(121, 0.05, 1, false),
                            };
                            return data;
                        }
                    case MapType.dungeon:
                        {
                            // Building terrain, an 8 by 9 grid over two floors, and boss 390,
                            // which the level 3 secret area shares. bossMultFactor is 2.
                            MapData data = new MapData
                            {
                                mapLevel = 3,
                                mapType = MapType.dungeon,
                                mapName = "Paranoidor",
                                mapDesc = "A castle occupied by a single dirty hermit who may or may not be going crazy as the last of his kind... and monsters who want to eat your face.",
                                terrainType = MapTerrainType.building,

                                effortRequiredToUnlock = 0.01f,
                                max_x = 8,
                                max_y = 9,
                                floors = 2,

                                baseDamage = 13,
                                baseBlock = 2,
                                baseEnemyStats = 32,

                                minibossMultFactor = 1.6,
                                bossMultFactor = 2,
                                minionMultFactor = 1.35,

                                enemiesEncountered = new List<int> { 1, 300, 301, 302, 303, 304, 305, 306, 307, 308, 309, 310 },
                                miniBossesEncountered = new List<int> { 380, 381, 382 },
                                boss = new List<int> { 390 },

                                baseDiveTime = CustomFunctions.TimeInSeconds(0, 12, 0, 0),
                                pointsPerCompletion = 3,
                                standardDiveRewards = new List<Resource> { new Resource(ResourceType.ore, 1000), new Resource(ResourceType.gems, 500) },
                                uniqueDiveRewards = new List<Resource> { new Resource(ResourceType.diving3, 40), new Resource(ResourceType.diving4, 10) },

                                baseMatDrop = 0.03,
                            };

                            // 5000 at 0.006.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5000, 0.006, 1, false),
                            };

                            // The same eight material entries as the level 3 overworld.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10300, 1, 1, false),
                                new Drop(10301, 1, 1, false),
                                new Drop(10302, 1, 1, false),
                                new Drop(10303, 1, 1, false),
                                new Drop(10304, 1, 1, false),
                                new Drop(80300, 0.6, 1, false),
                                new Drop(90300, 0.25, 1, false),
                                new Drop(99030, 0.04, 1, false),
                            };

                            // Nine entries adding to 0.17: the overworld's eight ids at equal or
                            // higher values, plus 1600 at 0.01.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1091, 0.04, 1, false),
                                new Drop(1110, 0.02, 1, false),
                                new Drop(1071, 0.02, 1, false),
                                new Drop(1000, 0.02, 1, false),
                                new Drop(1010, 0.02, 1, false),
                                new Drop(1030, 0.02, 1, false),
                                new Drop(1050, 0.01, 1, false),
                                new Drop(1400, 0.01, 1, false),
                                new Drop(1600, 0.01, 1, false),
                            };

                            // 110 to 118 at 0.25, 119 at 0.1, and 120 and 121 at 0.2, for 2.75 in
                            // total. That is the largest equipment sum of any entry in this
                            // method.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(110, 0.25, 1, false),
                                new Drop(111, 0.25, 1, false),
                                new Drop(112, 0.25, 1, false),
                                new Drop(113, 0.25, 1, false),
                                new Drop(114, 0.25, 1, false),
                                new Drop(115, 0.25, 1, false),
                                new Drop(116, 0.25, 1, false),
                                new Drop(117, 0.25, 1, false),
                                new Drop(118, 0.25, 1, false),
                                new Drop(119, 0.1, 1, false),
                                new Drop(120, 0.2, 1, false),
                                new Drop(121, 0.2, 1, false),
                            };
                            return data;
                        }
                    case MapType.secret:
                        {
                            // Mountain terrain, baseWaveEffort 850, and two modifiers:
                            // strongerEnemies at 0.25 and fewerRoamers at 0.5. The enemy, miniboss
                            // and boss lists match the level 3 dungeon.
                            MapData data = new MapData
                            {
                                mapLevel = 3,
                                mapType = MapType.secret,
                                mapName = "Skull Mountain",
                                mapDesc = "The rundown former base of some baddy called the Larlock Word",
                                terrainType = MapTerrainType.mountains,

                                baseUnlockChance = 0.5f,
                                waves = 3,
                                baseWaveEffort = 850,
                                baseDamage = 15,
                                baseBlock = 3,
                                baseEnemyStats = 40,

                                minibossMultFactor = 1.88,
                                bossMultFactor = 2.05,
                                minionMultFactor = 1.35,

                                enemiesEncountered = new List<int> { 1, 300, 301, 302, 303, 304, 305, 306, 307, 308, 309, 310 },
                                miniBossesEncountered = new List<int> { 380, 381, 382 },
                                boss = new List<int> { 390 },

                                mapModifier = new List<MapModifier> { MapModifier.strongerEnemies, MapModifier.fewerRoamers },
                                modifierValue = new List<double> { 0.25, 0.5 },

                                baseMatDrop = 0.033,
                            };

                            // 5000 at 0.007, the highest rare value of the level 3 areas apart
                            // from infinity.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5000, 0.007, 1, false),
                            };

                            // The same eight material entries as the other level 3 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10300, 1, 1, false),
                                new Drop(10301, 1, 1, false),
                                new Drop(10302, 1, 1, false),
                                new Drop(10303, 1, 1, false),
                                new Drop(10304, 1, 1, false),
                                new Drop(80300, 0.6, 1, false),
                                new Drop(90300, 0.25, 1, false),
                                new Drop(99030, 0.04, 1, false),
                            };

                            // Seven ids at 0.01 each, 0.07 in total.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1001, 0.01, 1, false),
                                new Drop(1111, 0.01, 1, false),
                                new Drop(1031, 0.01, 1, false),
                                new Drop(1050, 0.01, 1, false),
                                new Drop(1420, 0.01, 1, false),
                                new Drop(1520, 0.01, 1, false),
                                new Drop(1600, 0.01, 1, false),
                            };

                            // 110 to 118 at 0.1, 119 at 0.075, and 120 and 121 at 0.2, for 1.375
                            // in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(110, 0.1, 1, false),
                                new Drop(111, 0.1, 1, false),
                                new Drop(112, 0.1, 1, false),
                                new Drop(113, 0.1, 1, false),
                                new Drop(114, 0.1, 1, false),
                                new Drop(115, 0.1, 1, false),
                                new Drop(116, 0.1, 1, false),
                                new Drop(117, 0.1, 1, false),
                                new Drop(118, 0.1, 1, false),
                                new Drop(119, 0.075, 1, false),
                                new Drop(120, 0.2, 1, false),
                                new Drop(121, 0.2, 1, false),
                            };

                            return data;
                        }
                    case MapType.tunnel:
                        {
                            // A 10 by 9 grid, killsRequired 90 and spaceAwarded 70. Next to id 1,
                            // the enemy list joins five ids from level 3's set with the eleven ids
                            // 400 to 410 that level 4 uses. Miniboss 380 sits beside 480 to 482.
                            MapData data = new MapData
                            {
                                mapLevel = 3,
                                mapType = MapType.tunnel,
                                mapName = "Deep Shaft",
                                mapDesc = "A shaft that goes deep into the mountain... real deep.  But somehow a bunch of nature critters has made this their home and they won't let you coexist, so it is time to clear them out.",
                                terrainType = MapTerrainType.cave,

                                max_x = 10,
                                max_y = 9,
                                floors = 1,
                                killsRequired = 90,
                                explorePercentRequired = 0.92f,

                                baseDamage = 25,
                                baseBlock = 5,
                                baseEnemyStats = 70,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2,
                                minionMultFactor = 1.35,

                                enemiesEncountered = new List<int> { 1, 302, 306, 307, 308, 309, 400, 401, 402, 403, 404, 405, 406, 407, 408, 409, 410 },
                                miniBossesEncountered = new List<int> { 380, 480, 481, 482 },
                                boss = new List<int> { 495 },

                                spaceAwarded = 70,
                                baseMatDrop = 0.03,
                            };

                            // 5000 at 0.005.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5000, 0.005, 1, false),
                            };

                            // Sixteen entries: level 3's material ids followed by level 4's. In
                            // each group, the lower three are raised to 0.75, 0.33 and 0.06, from
                            // the 0.6, 0.25 and 0.04 used by the overworld lists.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10300, 1, 1, false),
                                new Drop(10301, 1, 1, false),
                                new Drop(10302, 1, 1, false),
                                new Drop(10303, 1, 1, false),
                                new Drop(10304, 1, 1, false),
                                new Drop(80300, 0.75, 1, false),
                                new Drop(90300, 0.33, 1, false),
                                new Drop(99030, 0.06, 1, false),

                                new Drop(10400, 1, 1, false),
                                new Drop(10401, 1, 1, false),
                                new Drop(10402, 1, 1, false),
                                new Drop(10403, 1, 1, false),
                                new Drop(10404, 1, 1, false),
                                new Drop(80400, 0.75, 1, false),
                                new Drop(90400, 0.33, 1, false),
                                new Drop(99040, 0.06, 1, false),
                            };

                            // Seven ids at 0.01 each.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1002, 0.01, 1, false),
                                new Drop(1012, 0.01, 1, false),
                                new Drop(1031, 0.01, 1, false),
                                new Drop(1050, 0.01, 1, false),
                                new Drop(1071, 0.01, 1, false),
                                new Drop(1092, 0.01, 1, false),
                                new Drop(1111, 0.01, 1, false),
                            };

                            // 130 to 133 at 0.05, and 139 and 140 at 0.1, for 0.4 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(130, 0.05, 1, false),
                                new Drop(131, 0.05, 1, false),
                                new Drop(132, 0.05, 1, false),
                                new Drop(133, 0.05, 1, false),
                                new Drop(139, 0.1, 1, false),
                                new Drop(140, 0.1, 1, false),
                            };

                            return data;
                        }
                    case MapType.infinity:
                        {
                            // Swamp terrain, baseUnlockChance 0.4 and baseWaveEffort 8. Thresholds
                            // and descriptions both grow to six entries, ending with 60 beside
                            // "New Book". perRepeatBattleBonus uses mullets3 with 5, where levels
                            // 1, 2 and 4 use an amount of 1.
                            MapData data = new MapData
                            {
                                mapLevel = 3,
                                mapType = MapType.infinity,
                                mapName = "Sorry to Bug You",
                                mapDesc = "Is there anything worse than an infinite amount of bugs?",
                                terrainType = MapTerrainType.swamp,

                                baseUnlockChance = 0.4f,
                                baseWaveEffort = 8,
                                baseDamage = 18,
                                baseBlock = 3,
                                baseEnemyStats = 25,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2,
                                minionMultFactor = 1.35,

                                enemiesEncountered = new List<int> { 308, 405, 407, 408, 504, 505, 506, 507, 510, 808 },
                                miniBossesEncountered = new List<int> { 380, 482, 580, 583 },
                                boss = new List<int> { 895 },

                                waveThresholds = new List<int> { 10, 20, 30, 40, 50, 60 },
                                thresholdDescription = new List<string> { "Distiller Unlock", "1.05x All Ore Production", "+1 Available Expedition", "Alchemy Vat Unlock", "New Artifact", "New Book" },
                                perNewBattleBonus = new Resource(ResourceType.mullets5, 8d),
                                perRepeatBattleBonus = new Resource(ResourceType.mullets3, 5d),
                                powerIncreasePerBattle = 1.065,
                            };

                            // Rare id 5003 at 0.0075. No other drop list is set for this entry.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5003, 0.0075, 1, false),
                            };

                            return data;
                        }
                    // Trial and unlisted types give null at level 3.
                    default:
                        return null;
                }
            // Level 4 has the same five types as levels 2 and 3.
            case 4:
                switch (type)
            {
                case MapType.overworld:
                        {
                            // Forest terrain, four waves and baseWaveEffort 700. Waves stay at
                            // four through level 6.
                            MapData data = new MapData
                            {
                                mapLevel = 4,
                                mapType = MapType.overworld,
                                mapName = "The Doongocks",
                                mapDesc = "A forested area near the coast where a seemingly abandoned town is being reclaimed by foliage - seems like a great place for an adventure.",
                                terrainType = MapTerrainType.forest,

                                baseUnlockChance = 1,
                                waves = 4,
                                baseWaveEffort = 700,
                                baseDamage = 18,
                                baseBlock = 3.5f,
                                baseEnemyStats = 42,
                                minibossMultFactor = 1.75,

                                enemiesEncountered = new List<int> { 400, 401, 402, 403, 404, 405, 406, 407, 408, 409, 410 },
                                miniBossesEncountered = new List<int> { 480, 481, 482 },

                                baseMatDrop = 0.025,
                            };

                            // 5000 at 0.005.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5000, 0.005, 1, false),
                            };

                            // Eight entries in the usual shape: five at 1, then 0.6, 0.25 and
                            // 0.04.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10400, 1, 1, false),
                                new Drop(10401, 1, 1, false),
                                new Drop(10402, 1, 1, false),
                                new Drop(10403, 1, 1, false),
                                new Drop(10404, 1, 1, false),
                                new Drop(80400, 0.6, 1, false),
                                new Drop(90400, 0.25, 1, false),
                                new Drop(99040, 0.04, 1, false),
                            };

                            // Ten entries adding to 0.105.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1071, 0.01, 1, false),
                                new Drop(1091, 0.015, 1, false),
                                new Drop(1110, 0.01, 1, false),
                                new Drop(1001, 0.01, 1, false),
                                new Drop(1011, 0.01, 1, false),
                                new Drop(1031, 0.01, 1, false),
                                new Drop(1400, 0.01, 1, false),
                                new Drop(1420, 0.01, 1, false),
                                new Drop(1500, 0.01, 1, false),
                                new Drop(1600, 0.01, 1, false),
                            };

                            // Id 4 at 0.05, 110 to 118 at 0.1, and 130 to 133 at 0.025, for 1.05
                            // in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(4, 0.05, 1, false),
                                new Drop(110, 0.1, 1, false),
                                new Drop(111, 0.1, 1, false),
                                new Drop(112, 0.1, 1, false),
                                new Drop(113, 0.1, 1, false),
                                new Drop(114, 0.1, 1, false),
                                new Drop(115, 0.1, 1, false),
                                new Drop(116, 0.1, 1, false),
                                new Drop(117, 0.1, 1, false),
                                new Drop(118, 0.1, 1, false),
                                new Drop(130, 0.025, 1, false),
                                new Drop(131, 0.025, 1, false),
                                new Drop(132, 0.025, 1, false),
                                new Drop(133, 0.025, 1, false),
                            };
                            return data;
                        }
                    case MapType.dungeon:
                        {
                            // A 9 by 10 grid over two floors. Miniboss 483 joins the overworld's
                            // 480 to 482, and the boss is 495, shared with the level 3 tunnel.
                            MapData data = new MapData
                            {
                                mapLevel = 4,
                                mapType = MapType.dungeon,
                                mapName = "Under the Wishing Well",
                                mapDesc = "A system of boobytrapped tunnels under the Doongocks that has become infested with 12-year-olds looking for treasure.",
                                terrainType = MapTerrainType.cave,

                                effortRequiredToUnlock = 0.01f,
                                max_x = 9,
                                max_y = 10,
                                floors = 2,

                                baseDamage = 21,
                                baseBlock = 4,
                                baseEnemyStats = 52,

                                minibossMultFactor = 1.75,
                                bossMultFactor = 2,
                                minionMultFactor = 1.35,

                                enemiesEncountered = new List<int> { 1, 400, 401, 402, 403, 404, 405, 406, 407, 408, 409, 410 },
                                miniBossesEncountered = new List<int> { 480, 481, 482, 483 },
                                boss = new List<int> { 495 },

                                baseDiveTime = CustomFunctions.TimeInSeconds(0, 15, 0, 0),
                                pointsPerCompletion = 4,
                                standardDiveRewards = new List<Resource> { new Resource(ResourceType.gems, 800), new Resource(ResourceType.runestones, 400) },
                                uniqueDiveRewards = new List<Resource> { new Resource(ResourceType.diving4, 35), new Resource(ResourceType.diving5, 10) },

                                baseMatDrop = 0.03,
                            };

                            // 5000 at 0.006.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5000, 0.006, 1, false),
                            };

                            // The same eight material entries as the level 4 overworld.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10400, 1, 1, false),
                                new Drop(10401, 1, 1, false),
                                new Drop(10402, 1, 1, false),
                                new Drop(10403, 1, 1, false),
                                new Drop(10404, 1, 1, false),
                                new Drop(80400, 0.6, 1, false),
                                new Drop(90400, 0.25, 1, false),
                                new Drop(99040, 0.04, 1, false),
                            };

                            // Eight entries adding to 0.075, with 1130 and 1170 at 0.005.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1001, 0.01, 1, false),
                                new Drop(1011, 0.015, 1, false),
                                new Drop(1031, 0.01, 1, false),
                                new Drop(1051, 0.01, 1, false),
                                new Drop(1130, 0.005, 1, false),
                                new Drop(1170, 0.005, 1, false),
                                new Drop(1500, 0.01, 1, false),
                                new Drop(1520, 0.01, 1, false),
                            };

                            // Twenty-two entries whose ids are not in numeric order: 134 follows
                            // 139, and 131 to 133 come last. Six of the 130 group sit at 0.03, 139
                            // and 140 at 0.02, id 4 at 0.2, 110 to 119 at 0.15, and 131 to 133 at
                            // 0.03. The total is 2.01.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(130, 0.03, 1, false),
                                new Drop(135, 0.03, 1, false),
                                new Drop(136, 0.03, 1, false),
                                new Drop(137, 0.03, 1, false),
                                new Drop(138, 0.03, 1, false),
                                new Drop(139, 0.02, 1, false),
                                new Drop(134, 0.03, 1, false),
                                new Drop(140, 0.02, 1, false),

                                new Drop(4, 0.20, 1, false),

                                new Drop(110, 0.15, 1, false),
                                new Drop(111, 0.15, 1, false),
                                new Drop(112, 0.15, 1, false),
                                new Drop(113, 0.15, 1, false),
                                new Drop(114, 0.15, 1, false),
                                new Drop(115, 0.15, 1, false),
                                new Drop(116, 0.15, 1, false),
                                new Drop(117, 0.15, 1, false),
                                new Drop(118, 0.15, 1, false),
                                new Drop(119, 0.15, 1, false),

                                new Drop(131, 0.03, 1, false),
                                new Drop(132, 0.03, 1, false),
                                new Drop(133, 0.03, 1, false),
                            };
                            return data;
                        }
                    case MapType.secret:
                        {
                            // Lakes terrain, four waves at 1100 effort, and strongerEnemies and
                            // slowerSkillCooldown both paired with 0.25.
                            MapData data = new MapData
                            {
                                mapLevel = 4,
                                mapType = MapType.secret,
                                mapName = "Three-Eyed Willy's Lair",
                                mapDesc = "A secluded and sealed off grotto that probably used to house a pirate ship or something.",
                                terrainType = MapTerrainType.lakes,

                                baseUnlockChance = 0.45f,
                                waves = 4,
                                baseWaveEffort = 1100,
                                baseDamage = 23,
                                baseBlock = 4.5f,
                                baseEnemyStats = 64,

                                minibossMultFactor = 1.75,
                                bossMultFactor = 2.05,
                                minionMultFactor = 1.35,

                                enemiesEncountered = new List<int> { 1, 400, 401, 402, 403, 404, 405, 406, 407, 408, 409, 410 },
                                miniBossesEncountered = new List<int> { 480, 481, 482, 483 },
                                boss = new List<int> { 495 },

                                mapModifier = new List<MapModifier> { MapModifier.strongerEnemies, MapModifier.slowerSkillCooldown },
                                modifierValue = new List<double> { 0.25, 0.25 },

                                baseMatDrop = 0.033,
                            };

                            // 5000 at 0.007.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5000, 0.007, 1, false),
                            };

                            // The same eight material entries as the other level 4 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10400, 1, 1, false),
                                new Drop(10401, 1, 1, false),
                                new Drop(10402, 1, 1, false),
                                new Drop(10403, 1, 1, false),
                                new Drop(10404, 1, 1, false),
                                new Drop(80400, 0.6, 1, false),
                                new Drop(90400, 0.25, 1, false),
                                new Drop(99040, 0.04, 1, false),
                            };

                            // Six entries adding to 0.06.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1092, 0.01, 1, false),
                                new Drop(1111, 0.01, 1, false),
                                new Drop(1401, 0.01, 1, false),
                                new Drop(1421, 0.01, 1, false),
                                new Drop(1500, 0.015, 1, false),
                                new Drop(1601, 0.005, 1, false),
                            };

                            // Id 4 at 0.1, 130 to 133 at 0.05, 134 to 138 at 0.03, and 139 and 140
                            // at 0.02, for 0.49 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(4, 0.1, 1, false),
                                new Drop(130, 0.05, 1, false),
                                new Drop(131, 0.05, 1, false),
                                new Drop(132, 0.05, 1, false),
                                new Drop(133, 0.05, 1, false),
                                new Drop(134, 0.03, 1, false),
                                new Drop(135, 0.03, 1, false),
                                new Drop(136, 0.03, 1, false),
                                new Drop(137, 0.03, 1, false),
                                new Drop(138, 0.03, 1, false),
                                new Drop(139, 0.02, 1, false),
                                new Drop(140, 0.02, 1, false),
                            };
                            return data;
                        }
                    case MapType.tunnel:
                        {
                            // Cyan color, a 10 by 11 grid, killsRequired 100 and spaceAwarded 75.
                            // The enemy, miniboss and boss ids are the ones the level 6 dungeon
                            // uses.
                            MapData data = new MapData
                            {
                                mapLevel = 4,
                                mapType = MapType.tunnel,
                                mapName = "Frosty Cavern",
                                mapDesc = "Someone left the AC on in here far too long and the entrace to this cavern frosted over, hiding it.  Now that you've found it, time to clear out the enemies, knock down the icicles, and get building.",
                                terrainType = MapTerrainType.cave,
                                dungeonColor = Color.cyan,

                                max_x = 10,
                                max_y = 11,
                                floors = 1,
                                killsRequired = 100,
                                explorePercentRequired = 0.93f,

                                baseDamage = 50,
                                baseBlock = 10,
                                baseEnemyStats = 100,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2,
                                minionMultFactor = 1.35,

                                enemiesEncountered = new List<int> { 1, 600, 601, 602, 603, 604, 605, 606, 607, 608, 609, 610 },
                                miniBossesEncountered = new List<int> { 680, 681, 682, 683 },
                                boss = new List<int> { 695 },

                                spaceAwarded = 75,
                                baseMatDrop = 0.028,
                            };

                            // 5000 at 0.005.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5000, 0.005, 1, false),
                            };

                            // The material ids here are the level 5 areas' ids, not level 4's.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10500, 1, 1, false),
                                new Drop(10501, 1, 1, false),
                                new Drop(10502, 1, 1, false),
                                new Drop(10503, 1, 1, false),
                                new Drop(10504, 1, 1, false),
                                new Drop(80500, 0.6, 1, false),
                                new Drop(90500, 0.25, 1, false),
                                new Drop(99050, 0.04, 1, false),
                            };

                            // Five ids at 0.01 each.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1003, 0.01, 1, false),
                                new Drop(1050, 0.01, 1, false),
                                new Drop(1071, 0.01, 1, false),
                                new Drop(1093, 0.01, 1, false),
                                new Drop(1112, 0.01, 1, false),
                            };

                            // 160 to 168 at 0.07, and 169 and 170 at 0.02, for 0.67 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(160, 0.07, 1, false),
                                new Drop(161, 0.07, 1, false),
                                new Drop(162, 0.07, 1, false),
                                new Drop(163, 0.07, 1, false),
                                new Drop(164, 0.07, 1, false),
                                new Drop(165, 0.07, 1, false),
                                new Drop(166, 0.07, 1, false),
                                new Drop(167, 0.07, 1, false),
                                new Drop(168, 0.07, 1, false),
                                new Drop(169, 0.02, 1, false),
                                new Drop(170, 0.02, 1, false),
                            };
                            return data;
                        }
                    case MapType.infinity:
                        {
                            // Chess terrain, baseUnlockChance 0.3, baseWaveEffort 7 and
                            // powerIncreasePerBattle 1.07. The boss list holds two ids, 6030 and
                            // 6031, and the level 8 tunnel reuses these enemy, miniboss and boss
                            // ids. No drop list is set, so the drop holders keep whatever a new
                            // MapData starts with.
                            MapData data = new MapData
                            {
                                mapLevel = 4,
                                mapType = MapType.infinity,
                                mapName = "Checkmate",
                                mapDesc = "Imagine playing chess, but the board is infinitely long and filled with an infinite number of opposing pieces.  That's what this is... with a little extra physical punishment.",
                                terrainType = MapTerrainType.chess,

                                baseUnlockChance = 0.3f,
                                baseWaveEffort = 7,
                                baseDamage = 24,
                                baseBlock = 6,
                                baseEnemyStats = 40,

                                minibossMultFactor = 1.69,
                                bossMultFactor = 2,
                                minionMultFactor = 1.33,

                                enemiesEncountered = new List<int> { 6000, 6001, 6002, 6003, 6004, 6005, 6006, 6007 },
                                miniBossesEncountered = new List<int> { 6020, 6021 },
                                boss = new List<int> { 6030, 6031 },

                                waveThresholds = new List<int> { 10, 20, 30, 40, 50, 60 },
                                thresholdDescription = new List<string> { "+1 Blacksmith Queue", "1.05x All Gem Production", "+25 Talent Points for All Heroes", "New Troll", "Garden Plot", "New Doughjough Activity" },
                                perNewBattleBonus = new Resource(ResourceType.mullets5, 10d),
                                perRepeatBattleBonus = new Resource(ResourceType.mullets5, 1d),
                                powerIncreasePerBattle = 1.07
                            };

                            return data;
                        }
                    // Trial and unlisted types give null at level 4.
                    default:
                        return null;
                }

            // Level 5 fills overworld, dungeon, secret and tunnel, and its infinity entry sets
            // currentlyAvailable to false.
            case 5:
                switch (type)
            {
                case MapType.overworld:
                        {
                            // baseUnlockChance 0.9, the first overworld value below 1. This is
                            // also the first entry with defaultHeroProperties and
                            // defaultEnemyProperties. Heroes get spawnPoison and spawnBurn, each
                            // built with 20 and 0.1f, and enemies get resistPoison with 0.4 and
                            // 1f.
                            MapData data = new MapData
                            {
                                mapLevel = 5,
                                mapType = MapType.overworld,
                                mapName = "The Flameswamp",
                                mapDesc = "A dangerous swamp with flame squirts, thunder sand, and rodents (squirrels?) of fairly usual size.",
                                terrainType = MapTerrainType.swamp,

                                baseUnlockChance = 0.9f,
                                waves = 4,
                                baseWaveEffort = 1000,
                                baseDamage = 28,
                                baseBlock = 5,
                                baseEnemyStats = 60,
                                minibossMultFactor = 1.75,

                                defaultHeroProperties = new List<SpecialProperty> {
                                new SpecialProperty(GlobalModTypes.spawnPoison, 20, 0.1f),
                                new SpecialProperty(GlobalModTypes.spawnBurn, 20, 0.1f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.resistPoison, 0.4, 1f) },

                                enemiesEncountered = new List<int> { 1, 500, 501, 502, 503, 504, 505, 506, 507, 508, 509, 510 },
                                miniBossesEncountered = new List<int> { 580, 581, 582, 583 },

                                baseMatDrop = 0.025,
                            };

                            // 5000 at 0.006.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5000, 0.006, 1, false),
                            };

                            // Eight entries adding to 0.055; 1200, 1201 and 1202 step down from
                            // 0.01 to 0.005 to 0.001.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1051, 0.01, 1, false),
                                new Drop(1092, 0.01, 1, false),
                                new Drop(1111, 0.008, 1, false),
                                new Drop(1130, 0.005, 1, false),
                                new Drop(1170, 0.006, 1, false),
                                new Drop(1200, 0.01, 1, false),
                                new Drop(1201, 0.005, 1, false),
                                new Drop(1202, 0.001, 1, false),
                            };

                            // Level 5 material ids in the eight-entry shape.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10500, 1, 1, false),
                                new Drop(10501, 1, 1, false),
                                new Drop(10502, 1, 1, false),
                                new Drop(10503, 1, 1, false),
                                new Drop(10504, 1, 1, false),
                                new Drop(80500, 0.6, 1, false),
                                new Drop(90500, 0.25, 1, false),
                                new Drop(99050, 0.04, 1, false),
                            };

                            // Id 5 at 0.05, 130 to 133 at 0.05, 134 to 138 at 0.03, and 139 and
                            // 140 at 0.02, for 0.44 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(5, 0.05, 1, false),
                                new Drop(130, 0.05, 1, false),
                                new Drop(131, 0.05, 1, false),
                                new Drop(132, 0.05, 1, false),
                                new Drop(133, 0.05, 1, false),
                                new Drop(134, 0.03, 1, false),
                                new Drop(135, 0.03, 1, false),
                                new Drop(136, 0.03, 1, false),
                                new Drop(137, 0.03, 1, false),
                                new Drop(138, 0.03, 1, false),
                                new Drop(139, 0.02, 1, false),
                                new Drop(140, 0.02, 1, false),
                            };
                            return data;
                        }
                    case MapType.dungeon:
                        {
                            // effortRequiredToUnlock jumps from 0.01 to 5, and this is the first
                            // dungeon with three floors. new Color(0.07f, 0.33f, 0.07f) takes red,
                            // green and blue in Unity's 0 to 1 range, with alpha left at 1; the
                            // level 12 dungeon uses the same color. Heroes get spawnSlow and
                            // spawnDazed in place of the overworld's poison and burn, and
                            // resistPoison rises from 0.4 to 0.45.
                            MapData data = new MapData
                            {
                                mapLevel = 5,
                                mapType = MapType.dungeon,
                                mapName = "The Gorge of Despair",
                                mapDesc = "A very sad place that can just drain years of your life away, at least if you are strapped to that weird machine over there",
                                terrainType = MapTerrainType.cave,

                                effortRequiredToUnlock = 5,
                                dungeonColor = new Color(0.07f, 0.33f, 0.07f),
                                max_x = 8,
                                max_y = 9,
                                floors = 3,

                                baseDamage = 34,
                                baseBlock = 6,
                                baseEnemyStats = 72,

                                minibossMultFactor = 1.75,
                                bossMultFactor = 2,
                                minionMultFactor = 1.35,

                                defaultHeroProperties = new List<SpecialProperty> {
                                new SpecialProperty(GlobalModTypes.spawnSlow, 20, 0.1f),
                                new SpecialProperty(GlobalModTypes.spawnDazed, 20, 0.1f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.resistPoison, 0.45, 1f) },

                                enemiesEncountered = new List<int> { 1, 500, 501, 502, 503, 504, 505, 506, 507, 508, 509, 510 },
                                miniBossesEncountered = new List<int> { 580, 581, 582, 583 },
                                boss = new List<int> { 595 },

                                baseDiveTime = CustomFunctions.TimeInSeconds(0, 18, 0, 0),
                                pointsPerCompletion = 5,
                                standardDiveRewards = new List<Resource> { new Resource(ResourceType.runestones, 500), new Resource(ResourceType.prints, 250) },
                                uniqueDiveRewards = new List<Resource> { new Resource(ResourceType.diving5, 30), new Resource(ResourceType.diving6, 10) },

                                baseMatDrop = 0.03,
                            };

                            // 5000 at 0.005.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5000, 0.005, 1, false),
                            };

                            // The same eight material entries as the level 5 overworld.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10500, 1, 1, false),
                                new Drop(10501, 1, 1, false),
                                new Drop(10502, 1, 1, false),
                                new Drop(10503, 1, 1, false),
                                new Drop(10504, 1, 1, false),
                                new Drop(80500, 0.6, 1, false),
                                new Drop(90500, 0.25, 1, false),
                                new Drop(99050, 0.04, 1, false),
                            };

                            // Ten entries adding to 0.105. Here 1200 to 1203 all sit at 0.01,
                            // while the overworld scales them down.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1051, 0.01, 1, false),
                                new Drop(1071, 0.01, 1, false),
                                new Drop(1092, 0.015, 1, false),
                                new Drop(1111, 0.01, 1, false),
                                new Drop(1150, 0.01, 1, false),
                                new Drop(1170, 0.01, 1, false),
                                new Drop(1200, 0.01, 1, false),
                                new Drop(1201, 0.01, 1, false),
                                new Drop(1202, 0.01, 1, false),
                                new Drop(1203, 0.01, 1, false),
                            };

                            // 130 to 140 at 0.19, 160 to 163 at 0.02, and id 5 at 0.15, for 2.32
                            // in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(130, 0.19, 1, false),
                                new Drop(131, 0.19, 1, false),
                                new Drop(132, 0.19, 1, false),
                                new Drop(133, 0.19, 1, false),
                                new Drop(134, 0.19, 1, false),
                                new Drop(135, 0.19, 1, false),
                                new Drop(136, 0.19, 1, false),
                                new Drop(137, 0.19, 1, false),
                                new Drop(138, 0.19, 1, false),
                                new Drop(139, 0.19, 1, false),
                                new Drop(140, 0.19, 1, false),
                                new Drop(160, 0.02, 1, false),
                                new Drop(161, 0.02, 1, false),
                                new Drop(162, 0.02, 1, false),
                                new Drop(163, 0.02, 1, false),
                                new Drop(5, 0.15, 1, false),
                            };
                            return data;
                        }
                    case MapType.secret:
                        {
                            // Three modifiers: strongerEnemies 0.25, lowerHpRegen 0.6, and noItems
                            // paired with 0, where level 8's secret area pairs noItems with 1.
                            // Heroes get spawnFear with 0.15f, and resistPoison rises to 0.5.
                            MapData data = new MapData
                            {
                                mapLevel = 5,
                                mapType = MapType.secret,
                                mapName = "Cliffs of Craziness",
                                mapDesc = "A rocky area with super tall and steep cliffs.  Climbing them would be inconceivable.  Don't look down, you might be afraid of heights.",
                                terrainType = MapTerrainType.mountains,

                                baseUnlockChance = 0.4f,
                                waves = 4,
                                baseWaveEffort = 1400,
                                baseDamage = 39,
                                baseBlock = 7,
                                baseEnemyStats = 84,

                                minibossMultFactor = 1.75,
                                bossMultFactor = 2.05,
                                minionMultFactor = 1.35,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnFear, 20, 0.15f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.resistPoison, 0.5, 1f) },

                                enemiesEncountered = new List<int> { 1, 500, 501, 502, 503, 504, 505, 506, 507, 508, 509, 510 },
                                miniBossesEncountered = new List<int> { 580, 581, 582, 583 },
                                boss = new List<int> { 595 },

                                mapModifier = new List<MapModifier> { MapModifier.strongerEnemies, MapModifier.lowerHpRegen, MapModifier.noItems },
                                modifierValue = new List<double> { 0.25, 0.6, 0 },

                                baseMatDrop = 0.032,
                            };

                            // The one rare list in this method with two entries: 304 at 0.1 and
                            // 5000 at 0.0055.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(304, 0.1, 1, false),
                                new Drop(5000, 0.0055, 1, false),
                            };

                            // The same eight material entries as the other level 5 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10500, 1, 1, false),
                                new Drop(10501, 1, 1, false),
                                new Drop(10502, 1, 1, false),
                                new Drop(10503, 1, 1, false),
                                new Drop(10504, 1, 1, false),
                                new Drop(80500, 0.6, 1, false),
                                new Drop(90500, 0.25, 1, false),
                                new Drop(99050, 0.04, 1, false),
                            };

                            // Eleven entries adding to about 0.06; 1200 to 1203 step down from
                            // 0.015 to 0.0012.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1002, 0.005, 1, false),
                                new Drop(1012, 0.005, 1, false),
                                new Drop(1032, 0.005, 1, false),
                                new Drop(1052, 0.005, 1, false),
                                new Drop(1072, 0.01, 1, false),
                                new Drop(1131, 0.002, 1, false),
                                new Drop(1150, 0.002, 1, false),
                                new Drop(1200, 0.015, 1, false),
                                new Drop(1201, 0.0075, 1, false),
                                new Drop(1202, 0.0025, 1, false),
                                new Drop(1203, 0.0012, 1, false),
                            };

                            // Id 5 at 0.09, 160 to 163 at 0.1, 164 to 168 at 0.07, and 169 and 170
                            // at 0.02, for 0.88 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(5, 0.09, 1, false),
                                new Drop(160, 0.1, 1, false),
                                new Drop(161, 0.1, 1, false),
                                new Drop(162, 0.1, 1, false),
                                new Drop(163, 0.1, 1, false),
                                new Drop(164, 0.07, 1, false),
                                new Drop(165, 0.07, 1, false),
                                new Drop(166, 0.07, 1, false),
                                new Drop(167, 0.07, 1, false),
                                new Drop(168, 0.07, 1, false),
                                new Drop(169, 0.02, 1, false),
                                new Drop(170, 0.02, 1, false),
                            };
                            return data;
                        }
                    case MapType.tunnel:
                        {
                            // Red color, an 11 by 12 grid, killsRequired 125 and spaceAwarded 80.
                            // The enemy, miniboss, boss and material ids are the ones the level 7
                            // areas use.
                            MapData data = new MapData
                            {
                                mapLevel = 5,
                                mapType = MapType.tunnel,
                                mapName = "Farty Furnace",
                                mapDesc = "These tunnels are not well ventilated - combine that with all the heat from these massive monster farts and you get this lava ridden stench disaster.  I'd hate to be the NPC that has a building here.",
                                terrainType = MapTerrainType.cave,
                                dungeonColor = Color.red,

                                max_x = 11,
                                max_y = 12,
                                floors = 1,
                                killsRequired = 125,
                                explorePercentRequired = 0.94f,

                                baseDamage = 80,
                                baseBlock = 20,
                                baseEnemyStats = 140,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2,
                                minionMultFactor = 1.35,

                                enemiesEncountered = new List<int> { 1, 700, 701, 702, 703, 704, 705, 706, 707, 708, 709, 710 },
                                miniBossesEncountered = new List<int> { 780, 781, 782, 783 },
                                boss = new List<int> { 795 },

                                spaceAwarded = 80,
                                baseMatDrop = 0.026,
                            };

                            // Rare id 5001 at 0.005. The level 5 tunnel uses 5001, while the other
                            // level 5 areas use 5000.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.005, 1, false),
                            };

                            // Material ids of the level 7 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10700, 1, 1, false),
                                new Drop(10701, 1, 1, false),
                                new Drop(10702, 1, 1, false),
                                new Drop(10703, 1, 1, false),
                                new Drop(10704, 1, 1, false),
                                new Drop(80700, 0.6, 1, false),
                                new Drop(90700, 0.25, 1, false),
                                new Drop(99070, 0.04, 1, false),
                            };

                            // Five ids at 0.01 each.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1004, 0.01, 1, false),
                                new Drop(1051, 0.01, 1, false),
                                new Drop(1072, 0.01, 1, false),
                                new Drop(1094, 0.01, 1, false),
                                new Drop(1113, 0.01, 1, false),
                            };

                            // 190 to 193 at 0.05, and 199 to 202 at 0.02, for 0.28 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(190, 0.05, 1, false),
                                new Drop(191, 0.05, 1, false),
                                new Drop(192, 0.05, 1, false),
                                new Drop(193, 0.05, 1, false),
                                new Drop(199, 0.02, 1, false),
                                new Drop(200, 0.02, 1, false),
                                new Drop(201, 0.02, 1, false),
                                new Drop(202, 0.02, 1, false),
                            };

                            return data;
                        }
                    case MapType.infinity:
                        {
                            // This entry sets currentlyAvailable to false, baseUnlockChance to
                            // 0.2, the "TBD" text, five threshold descriptions and
                            // perNewBattleBonus. It sets no waveThresholds, enemy lists, stats or
                            // drops, so those keep the values a new MapData starts with.
                            MapData data = new MapData
                            {
                                mapLevel = 5,
                                mapType = MapType.infinity,
                                mapName = "TBD",
                                mapDesc = "TBD",
                                terrainType = MapTerrainType.swamp,

                                baseUnlockChance = 0.2f,

                                thresholdDescription = new List<string> { "???", "1.05x All Runestone Production", "???", "???", "???" },
                                perNewBattleBonus = new Resource(ResourceType.mullets5, 10d),

                                currentlyAvailable = false,
                            };

                            return data;
                        }
                    // Trial and unlisted types give null at level 5.
                    default:
                        return null;
                }

            // Level 6 has the same layout as level 5, with an infinity entry that sets
            // currentlyAvailable to false.
            case 6:
                switch (type)
            {
                case MapType.overworld:
                        {
                            // baseUnlockChance 0.8. Heroes get spawnFrozen with 20 and 0.15f, and
                            // enemies resistFrozen with 0.5. The frozen value rises to 0.2f in the
                            // dungeon and 0.25f in the secret area. The enemy and miniboss lists
                            // match level 2's infinity entry.
                            MapData data = new MapData
                            {
                                mapLevel = 6,
                                mapType = MapType.overworld,
                                mapName = "Alwayswinter Wood",
                                mapDesc = "How does any of the foliage stay alive if it is always winter?  Seems implausible.",
                                terrainType = MapTerrainType.snow,

                                baseUnlockChance = 0.8f,

                                baseDamage = 42,
                                baseBlock = 8,
                                waves = 4,
                                baseWaveEffort = 1300,
                                baseEnemyStats = 90,
                                minibossMultFactor = 1.7,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnFrozen, 20, 0.15f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.resistFrozen, 0.5, 1f) },

                                enemiesEncountered = new List<int> { 206, 600, 601, 602, 603, 604, 605, 606, 607, 608, 609, 610 },
                                miniBossesEncountered = new List<int> { 680, 681, 682, 683 },

                                baseMatDrop = 0.02,
                            };


                            // 5001 at 0.004, the lowest rare value of the level 6 areas.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.004, 1, false),
                            };

                            // Level 6 material ids in the usual eight-entry shape.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10600, 1, 1, false),
                                new Drop(10601, 1, 1, false),
                                new Drop(10602, 1, 1, false),
                                new Drop(10603, 1, 1, false),
                                new Drop(10604, 1, 1, false),
                                new Drop(80600, 0.6, 1, false),
                                new Drop(90600, 0.25, 1, false),
                                new Drop(99060, 0.04, 1, false),
                            };

                            // Twelve entries adding to 0.081.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1002, 0.01, 1, false),
                                new Drop(1012, 0.01, 1, false),
                                new Drop(1032, 0.01, 1, false),
                                new Drop(1052, 0.01, 1, false),
                                new Drop(1131, 0.005, 1, false),
                                new Drop(1150, 0.005, 1, false),
                                new Drop(1190, 0.01, 1, false),
                                new Drop(1191, 0.005, 1, false),
                                new Drop(1192, 0.002, 1, false),
                                new Drop(1401, 0.005, 1, false),
                                new Drop(1421, 0.005, 1, false),
                                new Drop(1521, 0.004, 1, false),
                            };

                            // 160 to 163 at 0.1, 164 to 168 at 0.07, 169 and 170 at 0.02, and id 6
                            // at 0.045, for 0.835 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(160, 0.1, 1, false),
                                new Drop(161, 0.1, 1, false),
                                new Drop(162, 0.1, 1, false),
                                new Drop(163, 0.1, 1, false),
                                new Drop(164, 0.07, 1, false),
                                new Drop(165, 0.07, 1, false),
                                new Drop(166, 0.07, 1, false),
                                new Drop(167, 0.07, 1, false),
                                new Drop(168, 0.07, 1, false),
                                new Drop(169, 0.02, 1, false),
                                new Drop(170, 0.02, 1, false),
                                new Drop(6, 0.045, 1, false),
                            };
                            return data;
                        }
                    case MapType.dungeon:
                        {
                            // effortRequiredToUnlock 10, a 9 by 9 grid over three floors, and a
                            // light blue color given as red, green and blue from 0 to 1.
                            // uniqueDiveRewards holds three entries from here through level 10;
                            // levels 11 to 13 give four.
                            MapData data = new MapData
                            {
                                mapLevel = 6,
                                mapType = MapType.dungeon,
                                mapName = "Gauntletgrim",
                                mapDesc = "This place has really short ceilings, like it was made for kids or, uh, Dwarves.  Can I say Dwarves?  Elf needs food, badly!",
                                terrainType = MapTerrainType.cave,

                                dungeonColor = new Color(0.35f, 0.84f, 0.95f),
                                effortRequiredToUnlock = 10,
                                max_x = 9,
                                max_y = 9,
                                floors = 3,

                                baseDamage = 50,
                                baseBlock = 10,
                                baseEnemyStats = 105,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2,
                                minionMultFactor = 1.35,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnFrozen, 20, 0.2f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.resistFrozen, 0.5, 1f) },

                                enemiesEncountered = new List<int> { 1, 600, 601, 602, 603, 604, 605, 606, 607, 608, 609, 610 },
                                miniBossesEncountered = new List<int> { 680, 681, 682, 683 },
                                boss = new List<int> { 695 },

                                baseDiveTime = CustomFunctions.TimeInSeconds(0, 21, 0, 0),
                                pointsPerCompletion = 6,
                                standardDiveRewards = new List<Resource> { new Resource(ResourceType.prints, 300), new Resource(ResourceType.turds, 50) },
                                uniqueDiveRewards = new List<Resource> { new Resource(ResourceType.diving1, 50), new Resource(ResourceType.diving6, 25), new Resource(ResourceType.diving7, 10) },

                                baseMatDrop = 0.025,
                            };

                            // 5001 at 0.0045.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.0045, 1, false),
                            };

                            // The same eight material entries as the level 6 overworld.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10600, 1, 1, false),
                                new Drop(10601, 1, 1, false),
                                new Drop(10602, 1, 1, false),
                                new Drop(10603, 1, 1, false),
                                new Drop(10604, 1, 1, false),
                                new Drop(80600, 0.6, 1, false),
                                new Drop(90600, 0.25, 1, false),
                                new Drop(99060, 0.04, 1, false),
                            };

                            // Nine entries adding to 0.0595.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1052, 0.01, 1, false),
                                new Drop(1072, 0.01, 1, false),
                                new Drop(1190, 0.012, 1, false),
                                new Drop(1191, 0.006, 1, false),
                                new Drop(1192, 0.0025, 1, false),
                                new Drop(1193, 0.001, 1, false),
                                new Drop(1401, 0.007, 1, false),
                                new Drop(1601, 0.009, 1, false),
                                new Drop(1610, 0.002, 1, false),
                            };

                            // 160 to 163 at 0.18, 164 to 168 at 0.12, 169 and 170 at 0.06, and id
                            // 6 at 0.14, for 1.58 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(160, 0.18, 1, false),
                                new Drop(161, 0.18, 1, false),
                                new Drop(162, 0.18, 1, false),
                                new Drop(163, 0.18, 1, false),
                                new Drop(164, 0.12, 1, false),
                                new Drop(165, 0.12, 1, false),
                                new Drop(166, 0.12, 1, false),
                                new Drop(167, 0.12, 1, false),
                                new Drop(168, 0.12, 1, false),
                                new Drop(169, 0.06, 1, false),
                                new Drop(170, 0.06, 1, false),
                                new Drop(6, 0.14, 1, false),
                            };
                            return data;
                        }
                    case MapType.secret:
                        {
                            // Three modifiers: strongerEnemies 0.3, moreBosses 1 and
                            // slowerSkillCooldown 0.33. The enemy list leaves out the 206 that the
                            // overworld includes.
                            MapData data = new MapData
                            {
                                mapLevel = 6,
                                mapType = MapType.secret,
                                mapName = "Icegustbreeze Dale",
                                mapDesc = "As one would expect from the name, this place is pretty chilly.  Better bundle up!",
                                terrainType = MapTerrainType.snow,

                                baseUnlockChance = 0.35f,
                                waves = 4,
                                baseWaveEffort = 1800,
                                baseDamage = 60,
                                baseBlock = 11,
                                baseEnemyStats = 120,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2.05,
                                minionMultFactor = 1.35,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnFrozen, 20, 0.25f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.resistFrozen, 0.5, 1f) },

                                enemiesEncountered = new List<int> { 600, 601, 602, 603, 604, 605, 606, 607, 608, 609, 610 },
                                miniBossesEncountered = new List<int> { 680, 681, 682, 683 },
                                boss = new List<int> { 695 },

                                mapModifier = new List<MapModifier> { MapModifier.strongerEnemies, MapModifier.moreBosses, MapModifier.slowerSkillCooldown },
                                modifierValue = new List<double> { 0.3, 1, 0.33 },

                                baseMatDrop = 0.025,
                            };


                            // 5001 at 0.005.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.005, 1, false),
                            };

                            // The same eight material entries as the other level 6 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10600, 1, 1, false),
                                new Drop(10601, 1, 1, false),
                                new Drop(10602, 1, 1, false),
                                new Drop(10603, 1, 1, false),
                                new Drop(10604, 1, 1, false),
                                new Drop(80600, 0.6, 1, false),
                                new Drop(90600, 0.25, 1, false),
                                new Drop(99060, 0.04, 1, false),
                            };

                            // Five ids at 0.01 each.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1093, 0.01, 1, false),
                                new Drop(1112, 0.01, 1, false),
                                new Drop(1170, 0.01, 1, false),
                                new Drop(1501, 0.01, 1, false),
                                new Drop(1610, 0.01, 1, false),
                            };

                            // 190 to 193 at 0.01, 169 and 170 at 0.06, and id 6 at 0.09, for 0.25
                            // in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(190, 0.01, 1, false),
                                new Drop(191, 0.01, 1, false),
                                new Drop(192, 0.01, 1, false),
                                new Drop(193, 0.01, 1, false),
                                new Drop(169, 0.06, 1, false),
                                new Drop(170, 0.06, 1, false),
                                new Drop(6, 0.09, 1, false),
                            };
                            return data;
                        }
                    case MapType.tunnel:
                        {
                            // Green color, a 13 by 12 grid, killsRequired 150 and spaceAwarded 85,
                            // with the level 5 dungeon's enemy, miniboss and boss ids. No material
                            // list is set for this tunnel, nor for the tunnels of levels 7, 8, 10
                            // and 11.
                            MapData data = new MapData
                            {
                                mapLevel = 6,
                                mapType = MapType.tunnel,
                                mapName = "Moist Mine",
                                mapDesc = "Imagine a swamp in a cave, except instead of water making it swampy it is urine - that is what this tunnel is like",
                                terrainType = MapTerrainType.cave,
                                dungeonColor = Color.green,

                                max_x = 13,
                                max_y = 12,
                                floors = 1,
                                killsRequired = 150,
                                explorePercentRequired = 0.95f,

                                baseDamage = 100,
                                baseBlock = 22.5f,
                                baseEnemyStats = 175,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2,
                                minionMultFactor = 1.35,

                                enemiesEncountered = new List<int> { 1, 500, 501, 502, 503, 504, 505, 506, 507, 508, 509, 510 },
                                miniBossesEncountered = new List<int> { 580, 581, 582, 583 },
                                boss = new List<int> { 595 },

                                spaceAwarded = 85,
                                baseMatDrop = 0.025,
                            };

                            // 5001 at 0.0055.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.0055, 1, false),
                            };

                            // Seven ids at 0.01 each.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1004, 0.01, 1, false),
                                new Drop(1013, 0.01, 1, false),
                                new Drop(1032, 0.01, 1, false),
                                new Drop(1051, 0.01, 1, false),
                                new Drop(1073, 0.01, 1, false),
                                new Drop(1094, 0.01, 1, false),
                                new Drop(1113, 0.01, 1, false),
                            };

                            // 210 to 213 at 0.04, and 219 to 222 at 0.015, for 0.22 in total. The
                            // level 7 tunnel repeats this list.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(210, 0.04, 1, false),
                                new Drop(211, 0.04, 1, false),
                                new Drop(212, 0.04, 1, false),
                                new Drop(213, 0.04, 1, false),
                                new Drop(219, 0.015, 1, false),
                                new Drop(220, 0.015, 1, false),
                                new Drop(221, 0.015, 1, false),
                                new Drop(222, 0.015, 1, false),
                            };
                            return data;
                        }
                    case MapType.infinity:
                        {
                            // Like level 5's infinity entry, this sets currentlyAvailable to
                            // false, with five threshold descriptions and no waveThresholds.
                            // baseUnlockChance is 0.15, and perNewBattleBonus uses mullets6 with
                            // 2.
                            MapData data = new MapData
                            {
                                mapLevel = 6,
                                mapType = MapType.infinity,
                                mapName = "TBD",
                                mapDesc = "TBD",
                                terrainType = MapTerrainType.swamp,

                                baseUnlockChance = 0.15f,

                                thresholdDescription = new List<string> { "???", "1.05x All Blueprint Production", "???", "???", "???" },
                                perNewBattleBonus = new Resource(ResourceType.mullets6, 2d),

                                currentlyAvailable = false,
                            };

                            return data;
                        }
                    // Trial and unlisted types give null at level 6.
                    default:
                        return null;
                }

            // From level 7 on there is no infinity case, so GetMapData(MapType.infinity, 7)
            // returns null.
            case 7:
                switch (type)
            {
                case MapType.overworld:
                        {
                            // Lava terrain, five waves and baseUnlockChance 0.7. spawnBurn starts
                            // at 0.2f with resistBurn at 0.5. They rise to 0.25f and 0.55 in the
                            // dungeon, and to 0.3f and 0.6 in the secret area.
                            MapData data = new MapData
                            {
                                mapLevel = 7,
                                mapType = MapType.overworld,
                                mapName = "Mustardfar",
                                mapDesc = "In a land far, far away, lava is everywhere, which is good for cooking hot dogs as long as you stay on the high ground, but you should try some one million sunblock to help keep from burning.",
                                terrainType = MapTerrainType.lava,

                                baseUnlockChance = 0.7f,
                                waves = 5,
                                baseWaveEffort = 1500,
                                baseDamage = 64,
                                baseBlock = 12,
                                baseEnemyStats = 118,
                                minibossMultFactor = 1.7,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnBurn, 20, 0.2f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.resistBurn, 0.5, 1f) },

                                enemiesEncountered = new List<int> { 204, 700, 701, 702, 703, 704, 705, 706, 707, 708, 709, 710 },
                                miniBossesEncountered = new List<int> { 780, 781, 782, 783 },

                                baseMatDrop = 0.018,
                            };

                            // 5001 at 0.005.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.005, 1, false),
                            };

                            // Level 7 material ids in the eight-entry shape.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10700, 1, 1, false),
                                new Drop(10701, 1, 1, false),
                                new Drop(10702, 1, 1, false),
                                new Drop(10703, 1, 1, false),
                                new Drop(10704, 1, 1, false),
                                new Drop(80700, 0.6, 1, false),
                                new Drop(90700, 0.25, 1, false),
                                new Drop(99070, 0.04, 1, false),
                            };

                            // Ten entries adding to 0.1; 1180 to 1182 step down from 0.01 to
                            // 0.002.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1002, 0.015, 1, false),
                                new Drop(1003, 0.008, 1, false),
                                new Drop(1012, 0.015, 1, false),
                                new Drop(1032, 0.015, 1, false),
                                new Drop(1052, 0.01, 1, false),
                                new Drop(1093, 0.01, 1, false),
                                new Drop(1112, 0.01, 1, false),
                                new Drop(1180, 0.01, 1, false),
                                new Drop(1181, 0.005, 1, false),
                                new Drop(1182, 0.002, 1, false),
                            };


                            // Ids 190 to 198 and id 7, all ten at 0.04, for 0.4 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(190, 0.04, 1, false),
                                new Drop(191, 0.04, 1, false),
                                new Drop(192, 0.04, 1, false),
                                new Drop(193, 0.04, 1, false),
                                new Drop(194, 0.04, 1, false),
                                new Drop(195, 0.04, 1, false),
                                new Drop(196, 0.04, 1, false),
                                new Drop(197, 0.04, 1, false),
                                new Drop(198, 0.04, 1, false),
                                new Drop(7, 0.04, 1, false),
                            };
                            return data;
                        }
                    case MapType.dungeon:
                        {
                            // effortRequiredToUnlock 20 and a 10 by 10 grid over three floors.
                            // pointsPerCompletion is 8, a step of two after steps of one through
                            // level 6.
                            MapData data = new MapData
                            {
                                mapLevel = 7,
                                mapType = MapType.dungeon,
                                mapName = "The Low Ground",
                                mapDesc = "Since the high ground is where you want to be, the low ground (underground in a lava area) is definitely where you DON'T want to be.",
                                terrainType = MapTerrainType.cave,

                                effortRequiredToUnlock = 20,
                                dungeonColor = new Color(0.69f, 0.1f, 0.1f),
                                max_x = 10,
                                max_y = 10,
                                floors = 3,

                                baseDamage = 75,
                                baseBlock = 14,
                                baseEnemyStats = 132,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2,
                                minionMultFactor = 1.35,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnBurn, 20, 0.25f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.resistBurn, 0.55, 1f) },

                                enemiesEncountered = new List<int> { 1, 700, 701, 702, 703, 704, 705, 706, 707, 708, 709, 710 },
                                miniBossesEncountered = new List<int> { 780, 781, 782, 783 },
                                boss = new List<int> { 795 },

                                baseDiveTime = CustomFunctions.TimeInSeconds(0, 24, 0, 0),
                                pointsPerCompletion = 8,
                                standardDiveRewards = new List<Resource> { new Resource(ResourceType.turds, 75), new Resource(ResourceType.mullets2, 250) },
                                uniqueDiveRewards = new List<Resource> { new Resource(ResourceType.diving2, 50), new Resource(ResourceType.diving7, 20), new Resource(ResourceType.diving8, 10) },

                                baseMatDrop = 0.022,
                            };

                            // 5001 at 0.0055.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.0055, 1, false),
                            };

                            // The same eight material entries as the level 7 overworld.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10700, 1, 1, false),
                                new Drop(10701, 1, 1, false),
                                new Drop(10702, 1, 1, false),
                                new Drop(10703, 1, 1, false),
                                new Drop(10704, 1, 1, false),
                                new Drop(80700, 0.6, 1, false),
                                new Drop(90700, 0.25, 1, false),
                                new Drop(99070, 0.04, 1, false),
                            };

                            // Ten entries adding to 0.0855; 1180 to 1183 step down from 0.015 to
                            // 0.0025.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1072, 0.01, 1, false),
                                new Drop(1180, 0.015, 1, false),
                                new Drop(1181, 0.008, 1, false),
                                new Drop(1182, 0.005, 1, false),
                                new Drop(1183, 0.0025, 1, false),
                                new Drop(1171, 0.01, 1, false),
                                new Drop(1510, 0.01, 1, false),
                                new Drop(1530, 0.01, 1, false),
                                new Drop(1601, 0.01, 1, false),
                                new Drop(1610, 0.005, 1, false),
                            };

                            // Id 7 at 0.13, 190 to 198 at 0.16, and 199 to 202 at 0.05, for 1.77
                            // in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(7, 0.13, 1, false),
                                new Drop(190, 0.16, 1, false),
                                new Drop(191, 0.16, 1, false),
                                new Drop(192, 0.16, 1, false),
                                new Drop(193, 0.16, 1, false),
                                new Drop(194, 0.16, 1, false),
                                new Drop(195, 0.16, 1, false),
                                new Drop(196, 0.16, 1, false),
                                new Drop(197, 0.16, 1, false),
                                new Drop(198, 0.16, 1, false),
                                new Drop(199, 0.05, 1, false),
                                new Drop(200, 0.05, 1, false),
                                new Drop(201, 0.05, 1, false),
                                new Drop(202, 0.05, 1, false),
                            };
                            return data;
                        }
                    case MapType.secret:
                        {
                            // Three modifiers: strongerEnemies 0.30, only4heroes paired with 1,
                            // and fewerEvents with 0.5. The enemy list leaves out id 1, which the
                            // dungeon includes.
                            MapData data = new MapData
                            {
                                mapLevel = 7,
                                mapType = MapType.secret,
                                mapName = "Anakid Landjogger's Hideout",
                                mapDesc = "A place where a whiney kid that hates sand went and built a base after being turned into an emo cyborg",
                                terrainType = MapTerrainType.lava,

                                baseUnlockChance = 0.3f,
                                waves = 5,
                                baseWaveEffort = 2000,
                                baseDamage = 84,
                                baseBlock = 16,
                                baseEnemyStats = 148,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2.05,
                                minionMultFactor = 1.35,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnBurn, 20, 0.3f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.resistBurn, 0.6, 1f) },

                                enemiesEncountered = new List<int> { 700, 701, 702, 703, 704, 705, 706, 707, 708, 709, 710 },
                                miniBossesEncountered = new List<int> { 780, 781, 782, 783 },
                                boss = new List<int> { 795 },

                                mapModifier = new List<MapModifier> { MapModifier.strongerEnemies, MapModifier.only4heroes, MapModifier.fewerEvents },
                                modifierValue = new List<double> { 0.30, 1, 0.5 },

                                baseMatDrop = 0.024,
                            };

                            // 5001 at 0.006.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.006, 1, false),
                            };

                            // The same eight material entries as the other level 7 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10700, 1, 1, false),
                                new Drop(10701, 1, 1, false),
                                new Drop(10702, 1, 1, false),
                                new Drop(10703, 1, 1, false),
                                new Drop(10704, 1, 1, false),
                                new Drop(80700, 0.6, 1, false),
                                new Drop(90700, 0.25, 1, false),
                                new Drop(99070, 0.04, 1, false),
                            };

                            // Seven entries adding to 0.023, the smallest usable sum at level 7.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1013, 0.01, 1, false),
                                new Drop(1033, 0.007, 1, false),
                                new Drop(1053, 0.002, 1, false),
                                new Drop(1073, 0.001, 1, false),
                                new Drop(1093, 0.001, 1, false),
                                new Drop(1112, 0.001, 1, false),
                                new Drop(1522, 0.001, 1, false),
                            };

                            // Id 7 at 0.08, 190 to 198 at 0.06, and 199 to 202 at 0.03, for 0.74
                            // in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(7, 0.08, 1, false),
                                new Drop(190, 0.06, 1, false),
                                new Drop(191, 0.06, 1, false),
                                new Drop(192, 0.06, 1, false),
                                new Drop(193, 0.06, 1, false),
                                new Drop(194, 0.06, 1, false),
                                new Drop(195, 0.06, 1, false),
                                new Drop(196, 0.06, 1, false),
                                new Drop(197, 0.06, 1, false),
                                new Drop(198, 0.06, 1, false),
                                new Drop(199, 0.03, 1, false),
                                new Drop(200, 0.03, 1, false),
                                new Drop(201, 0.03, 1, false),
                                new Drop(202, 0.03, 1, false),
                            };
                            return data;
                        }
                    case MapType.tunnel:
                        {
                            // Blue color, a 13 by 13 grid, killsRequired 195 and spaceAwarded 90.
                            // The enemy, miniboss and boss ids are the ones the level 10 dungeon
                            // uses.
                            MapData data = new MapData
                            {
                                mapLevel = 7,
                                mapType = MapType.tunnel,
                                mapName = "Soggy Shaft",
                                mapDesc = "This tunnel has flooded and a bunch of sea critter have taken up residence.  Clear them out so you can drain this place and build stuff.",
                                terrainType = MapTerrainType.cave,
                                dungeonColor = Color.blue,

                                max_x = 13,
                                max_y = 13,
                                floors = 1,
                                killsRequired = 195,
                                explorePercentRequired = 0.96f,

                                baseDamage = 145,
                                baseBlock = 31,
                                baseEnemyStats = 240,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2,
                                minionMultFactor = 1.35,

                                enemiesEncountered = new List<int> { 1, 1000, 1001, 1002, 1003, 1004, 1005, 1006, 1007, 1008, 1009, 1010 },
                                miniBossesEncountered = new List<int> { 1080, 1081, 1082, 1083 },
                                boss = new List<int> { 1095 },

                                spaceAwarded = 90,
                                baseMatDrop = 0.024,
                            };

                            // 5001 at 0.006.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.006, 1, false),
                            };

                            // Seven ids at 0.01 each. Level 8's tunnel lists the same ids, with
                            // 1033 in place of 1032.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1005, 0.01, 1, false),
                                new Drop(1013, 0.01, 1, false),
                                new Drop(1032, 0.01, 1, false),
                                new Drop(1052, 0.01, 1, false),
                                new Drop(1073, 0.01, 1, false),
                                new Drop(1095, 0.01, 1, false),
                                new Drop(1114, 0.01, 1, false),
                            };

                            // The same ids and values as the level 6 tunnel, 0.22 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(210, 0.04, 1, false),
                                new Drop(211, 0.04, 1, false),
                                new Drop(212, 0.04, 1, false),
                                new Drop(213, 0.04, 1, false),
                                new Drop(219, 0.015, 1, false),
                                new Drop(220, 0.015, 1, false),
                                new Drop(221, 0.015, 1, false),
                                new Drop(222, 0.015, 1, false),
                            };
                            return data;
                        }
                    // Trial and infinity give null at level 7.
                    default:
                        return null;
                }
            // Level 8 has overworld, dungeon, secret and tunnel.
            case 8:
                switch (type)
            {
                case MapType.overworld:
                        {

                            // Mountain terrain and baseUnlockChance 0.6. Heroes get spawnJinxed at
                            // 0.15f, rising to 0.25f in the dungeon and 0.4f in the secret area.
                            // No defaultEnemyProperties are set at level 8 or level 9.
                            MapData data = new MapData
                            {
                                mapLevel = 8,
                                mapType = MapType.overworld,
                                mapName = "Middle Girth",
                                mapDesc = "A place of overly described fatness and a short ugly bald stooge yapping about \"his Precious\"",
                                terrainType = MapTerrainType.mountains,
                                baseUnlockChance = 0.6f,
                                waves = 5,
                                baseWaveEffort = 1800,
                                baseDamage = 85,
                                baseBlock = 18,
                                baseEnemyStats = 150,
                                minibossMultFactor = 1.7,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnJinxed, 20, 0.15f) },
                                enemiesEncountered = new List<int> { 800, 801, 802, 803, 804, 805, 806, 807, 808, 809, 810 },
                                miniBossesEncountered = new List<int> { 880, 881, 882, 883 },

                                baseMatDrop = 0.016,
                            };



                            // 5001 at 0.0055.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.0055, 1, false),
                            };

                            // Level 8 material ids in the eight-entry shape.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10800, 1, 1, false),
                                new Drop(10801, 1, 1, false),
                                new Drop(10802, 1, 1, false),
                                new Drop(10803, 1, 1, false),
                                new Drop(10804, 1, 1, false),
                                new Drop(80800, 0.6, 1, false),
                                new Drop(90800, 0.25, 1, false),
                                new Drop(99080, 0.04, 1, false),
                            };

                            // Nine entries adding to 0.082.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1004, 0.01, 1, false),
                                new Drop(1073, 0.01, 1, false),
                                new Drop(1132, 0.01, 1, false),
                                new Drop(1151, 0.01, 1, false),
                                new Drop(1171, 0.01, 1, false),
                                new Drop(1501, 0.008, 1, false),
                                new Drop(1602, 0.01, 1, false),
                                new Drop(1610, 0.01, 1, false),
                                new Drop(1611, 0.004, 1, false),
                            };

                            // Id 8 at 0.035, 190 to 198 at 0.06, and 199 to 202 at 0.03, for 0.695
                            // in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(8, 0.035, 1, false),
                                new Drop(190, 0.06, 1, false),
                                new Drop(191, 0.06, 1, false),
                                new Drop(192, 0.06, 1, false),
                                new Drop(193, 0.06, 1, false),
                                new Drop(194, 0.06, 1, false),
                                new Drop(195, 0.06, 1, false),
                                new Drop(196, 0.06, 1, false),
                                new Drop(197, 0.06, 1, false),
                                new Drop(198, 0.06, 1, false),
                                new Drop(199, 0.03, 1, false),
                                new Drop(200, 0.03, 1, false),
                                new Drop(201, 0.03, 1, false),
                                new Drop(202, 0.03, 1, false),
                            };
                            return data;
                        }
                    case MapType.dungeon:
                        {
                            // effortRequiredToUnlock 30 and an 11 by 11 grid over three floors.
                            // standardDiveRewards has three entries, where the dungeons of levels
                            // 1 to 7 give two.
                            MapData data = new MapData
                            {
                                mapLevel = 8,
                                mapType = MapType.dungeon,
                                mapName = "The Tower of Isenturd",
                                mapDesc = "A tower owned by some old grouchy dude that is surrounded by walking trees that are fighting with orcs, for some dumb reason",
                                terrainType = MapTerrainType.building,

                                effortRequiredToUnlock = 30,
                                dungeonColor = new Color(0.56f, 0.36f, 0.1f),
                                max_x = 11,
                                max_y = 11,
                                floors = 3,

                                baseDamage = 100,
                                baseBlock = 20,
                                baseEnemyStats = 165,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2,
                                minionMultFactor = 1.35,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnJinxed, 20, 0.25f) },
                                enemiesEncountered = new List<int> { 1, 800, 801, 802, 803, 804, 805, 806, 807, 808, 809, 810 },
                                miniBossesEncountered = new List<int> { 880, 881, 882, 883 },
                                boss = new List<int> { 895 },

                                baseDiveTime = CustomFunctions.TimeInSeconds(0, 28, 0, 0),
                                pointsPerCompletion = 10,
                                standardDiveRewards = new List<Resource> { new Resource(ResourceType.mullets2, 500), new Resource(ResourceType.wood2, 250), new Resource(ResourceType.ore2, 125) },
                                uniqueDiveRewards = new List<Resource> { new Resource(ResourceType.diving3, 50), new Resource(ResourceType.diving8, 15), new Resource(ResourceType.diving9, 10) },

                                baseMatDrop = 0.02,
                            };



                            // 5001 at 0.006.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.006, 1, false),
                            };

                            // The same eight material entries as the level 8 overworld.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10800, 1, 1, false),
                                new Drop(10801, 1, 1, false),
                                new Drop(10802, 1, 1, false),
                                new Drop(10803, 1, 1, false),
                                new Drop(10804, 1, 1, false),
                                new Drop(80800, 0.6, 1, false),
                                new Drop(90800, 0.25, 1, false),
                                new Drop(99080, 0.04, 1, false),
                            };

                            // Nine entries adding to 0.09.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1003, 0.01, 1, false),
                                new Drop(1013, 0.01, 1, false),
                                new Drop(1033, 0.01, 1, false),
                                new Drop(1053, 0.01, 1, false),
                                new Drop(1094, 0.01, 1, false),
                                new Drop(1171, 0.015, 1, false),
                                new Drop(1401, 0.01, 1, false),
                                new Drop(1421, 0.01, 1, false),
                                new Drop(1522, 0.005, 1, false),
                            };

                            // Id 8 at 0.12, 199 to 202 at 0.08, and 210 to 213 at 0.04, for 0.6 in
                            // total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(8, 0.12, 1, false),
                                new Drop(199, 0.08, 1, false),
                                new Drop(200, 0.08, 1, false),
                                new Drop(201, 0.08, 1, false),
                                new Drop(202, 0.08, 1, false),
                                new Drop(210, 0.04, 1, false),
                                new Drop(211, 0.04, 1, false),
                                new Drop(212, 0.04, 1, false),
                                new Drop(213, 0.04, 1, false),
                            };
                            return data;
                        }
                    case MapType.secret:
                        {
                            // Three modifiers: strongerEnemies 0.15, noItems 1 and noSkills 1.
                            // spawnJinxed is 0.4f, the highest of the level 8 areas.
                            MapData data = new MapData
                            {
                                mapLevel = 8,
                                mapType = MapType.secret,
                                mapName = "Mount Douche",
                                mapDesc = "A big ol' mountain that has a cavern inside where there is a pool of hot, bubbly saline solution that will dissolve cursed rings or anything really",
                                terrainType = MapTerrainType.mountains,

                                baseUnlockChance = 0.25f,
                                waves = 5,
                                baseWaveEffort = 2300,
                                baseDamage = 110,
                                baseBlock = 22,
                                baseEnemyStats = 175,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2.05,
                                minionMultFactor = 1.35,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnJinxed, 20, 0.4f) },

                                enemiesEncountered = new List<int> { 800, 801, 802, 803, 804, 805, 806, 807, 808, 809, 810 },
                                miniBossesEncountered = new List<int> { 880, 881, 882, 883 },
                                boss = new List<int> { 895 },

                                mapModifier = new List<MapModifier> { MapModifier.strongerEnemies, MapModifier.noItems, MapModifier.noSkills },
                                modifierValue = new List<double> { 0.15, 1, 1 },

                                baseMatDrop = 0.022,
                            };


                            // 5001 at 0.007.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.007, 1, false),
                            };

                            // The same eight material entries as the other level 8 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10800, 1, 1, false),
                                new Drop(10801, 1, 1, false),
                                new Drop(10802, 1, 1, false),
                                new Drop(10803, 1, 1, false),
                                new Drop(10804, 1, 1, false),
                                new Drop(80800, 0.6, 1, false),
                                new Drop(90800, 0.25, 1, false),
                                new Drop(99080, 0.04, 1, false),
                            };

                            // Nine entries adding to 0.08.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1003, 0.009, 1, false),
                                new Drop(1074, 0.009, 1, false),
                                new Drop(1094, 0.009, 1, false),
                                new Drop(1113, 0.009, 1, false),
                                new Drop(1402, 0.009, 1, false),
                                new Drop(1422, 0.01, 1, false),
                                new Drop(1502, 0.009, 1, false),
                                new Drop(1521, 0.009, 1, false),
                                new Drop(1611, 0.007, 1, false),
                            };

                            // Id 8 at 0.075, and 210 to 213 at 0.04, for 0.235 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(8, 0.075, 1, false),
                                new Drop(210, 0.04, 1, false),
                                new Drop(211, 0.04, 1, false),
                                new Drop(212, 0.04, 1, false),
                                new Drop(213, 0.04, 1, false),
                            };
                            return data;
                        }
                    case MapType.tunnel:
                        {
                            // Chess terrain with the enemy, miniboss and boss ids of the level 4
                            // infinity entry, a 14 by 13 grid, killsRequired 200 and spaceAwarded
                            // 100. The multipliers 1.69, 1.99 and 1.34 sit just under the 1.7, 2
                            // and 1.35 of most tunnels. Only a rare list and a usable list are
                            // set.
                            MapData data = new MapData
                            {
                                mapLevel = 8,
                                mapType = MapType.tunnel,
                                mapName = "Chess Creature Commode",
                                mapDesc = "You'd think that magically animated chess pieces wouldn't have to take dumps, but the smell around here tells you otherwise",
                                terrainType = MapTerrainType.chess,

                                max_x = 14,
                                max_y = 13,
                                floors = 1,
                                killsRequired = 200,
                                explorePercentRequired = 0.965f,

                                baseDamage = 175,
                                baseBlock = 35,
                                baseEnemyStats = 280,

                                minibossMultFactor = 1.69,
                                bossMultFactor = 1.99,
                                minionMultFactor = 1.34,

                                enemiesEncountered = new List<int> { 6000, 6001, 6002, 6003, 6004, 6005, 6006, 6007 },
                                miniBossesEncountered = new List<int> { 6020, 6021 },
                                boss = new List<int> { 6030, 6031 },

                                spaceAwarded = 100,
                                baseMatDrop = 0.023,
                            };

                            // 5001 at 0.007.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.007, 1, false),
                            };

                            // Seven ids at 0.01 each.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1005, 0.01, 1, false),
                                new Drop(1013, 0.01, 1, false),
                                new Drop(1033, 0.01, 1, false),
                                new Drop(1052, 0.01, 1, false),
                                new Drop(1073, 0.01, 1, false),
                                new Drop(1095, 0.01, 1, false),
                                new Drop(1114, 0.01, 1, false),
                            };
                            return data;
                        }
                    // Trial and infinity give null at level 8.
                    default:
                        return null;
                }
            // Level 9 has overworld, dungeon, secret and tunnel.
            case 9:
                switch (type)
            {
                case MapType.overworld:
                        {


                            // Grass terrain and baseUnlockChance 0.5. Heroes get spawnSeal at
                            // 0.2f, rising to 0.25f in the dungeon and 0.3f in the secret area.
                            MapData data = new MapData
                            {
                                mapLevel = 9,
                                mapType = MapType.overworld,
                                mapName = "Turdnia",
                                mapDesc = "A magical place that has been chronicled to be full of turds, witches, talking mutant animals, and other nonsense, or at least it used to be, before people stopped believing",
                                terrainType = MapTerrainType.grass,
                                baseUnlockChance = 0.5f,
                                waves = 5,
                                baseWaveEffort = 2100,
                                baseDamage = 105,
                                baseBlock = 23,
                                baseEnemyStats = 190,
                                minibossMultFactor = 1.69,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnSeal, 20, 0.2f) },
                                enemiesEncountered = new List<int> { 900, 901, 902, 903, 904, 905, 906, 907, 908, 909, 910 },
                                miniBossesEncountered = new List<int> { 980, 981, 982, 983 },

                                baseMatDrop = 0.014,
                            };

                            // 5001 at 0.006.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.006, 1, false),
                            };

                            // Level 9 material ids in the eight-entry shape.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10900, 1, 1, false),
                                new Drop(10901, 1, 1, false),
                                new Drop(10902, 1, 1, false),
                                new Drop(10903, 1, 1, false),
                                new Drop(10904, 1, 1, false),
                                new Drop(80900, 0.6, 1, false),
                                new Drop(90900, 0.25, 1, false),
                                new Drop(99090, 0.04, 1, false),
                            };

                            // Eight entries adding to 0.062.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1013, 0.008, 1, false),
                                new Drop(1033, 0.008, 1, false),
                                new Drop(1053, 0.008, 1, false),
                                new Drop(1094, 0.008, 1, false),
                                new Drop(1113, 0.008, 1, false),
                                new Drop(1510, 0.006, 1, false),
                                new Drop(1522, 0.008, 1, false),
                                new Drop(1530, 0.008, 1, false),
                            };

                            // Id 9 at 0.03, 210 to 213 at 0.03, and 214 to 218 at 0.02, for 0.25
                            // in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(9, 0.03, 1, false),
                                new Drop(210, 0.03, 1, false),
                                new Drop(211, 0.03, 1, false),
                                new Drop(212, 0.03, 1, false),
                                new Drop(213, 0.03, 1, false),
                                new Drop(214, 0.02, 1, false),
                                new Drop(215, 0.02, 1, false),
                                new Drop(216, 0.02, 1, false),
                                new Drop(217, 0.02, 1, false),
                                new Drop(218, 0.02, 1, false),
                            };
                            return data;
                        }
                    case MapType.dungeon:
                        {
                            // effortRequiredToUnlock 40 and a 14 by 14 grid, the largest dungeon
                            // grid, but two floors where levels 5 to 8 use three. No dungeonColor
                            // is set, as at levels 1, 3, 4 and 11.
                            MapData data = new MapData
                            {
                                mapLevel = 9,
                                mapType = MapType.dungeon,
                                mapName = "Cair Parasmell Ruins",
                                mapDesc = "Was a sweet castle a long ago, now it is just a pile of mossy stones with some stinky tunnels underneath because the four rulers suddenly left without telling anyone, like a bunch of jerks",
                                terrainType = MapTerrainType.building,

                                effortRequiredToUnlock = 40,
                                max_x = 14,
                                max_y = 14,
                                floors = 2,

                                baseDamage = 120,
                                baseBlock = 24,
                                baseEnemyStats = 215,

                                minibossMultFactor = 1.69,
                                bossMultFactor = 1.95,
                                minionMultFactor = 1.34,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnSeal, 20, 0.25f) },
                                enemiesEncountered = new List<int> { 1, 900, 901, 902, 903, 904, 905, 906, 907, 908, 909, 910 },
                                miniBossesEncountered = new List<int> { 980, 981, 982, 983 },
                                boss = new List<int> { 995 },

                                baseDiveTime = CustomFunctions.TimeInSeconds(0, 32, 0, 0),
                                pointsPerCompletion = 12,
                                standardDiveRewards = new List<Resource> { new Resource(ResourceType.wood2, 500), new Resource(ResourceType.ore2, 250), new Resource(ResourceType.gems2, 125) },
                                uniqueDiveRewards = new List<Resource> { new Resource(ResourceType.diving4, 50), new Resource(ResourceType.diving9, 10), new Resource(ResourceType.diving10, 10) },

                                baseMatDrop = 0.018,
                            };

                            // 5001 at 0.0065.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.0065, 1, false),
                            };

                            // The same eight material entries as the level 9 overworld.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10900, 1, 1, false),
                                new Drop(10901, 1, 1, false),
                                new Drop(10902, 1, 1, false),
                                new Drop(10903, 1, 1, false),
                                new Drop(10904, 1, 1, false),
                                new Drop(80900, 0.6, 1, false),
                                new Drop(90900, 0.25, 1, false),
                                new Drop(99090, 0.04, 1, false),
                            };

                            // Five ids at 0.009, 0.045 in total.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1005, 0.009, 1, false),
                                new Drop(1074, 0.009, 1, false),
                                new Drop(1095, 0.009, 1, false),
                                new Drop(1114, 0.009, 1, false),
                                new Drop(1402, 0.009, 1, false),
                            };

                            // Id 9 at 0.11, 210 to 213 at 0.06, 214 to 218 at 0.04, and 219 to 222
                            // at 0.02, for 0.63 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(9, 0.11, 1, false),
                                new Drop(210, 0.06, 1, false),
                                new Drop(211, 0.06, 1, false),
                                new Drop(212, 0.06, 1, false),
                                new Drop(213, 0.06, 1, false),
                                new Drop(214, 0.04, 1, false),
                                new Drop(215, 0.04, 1, false),
                                new Drop(216, 0.04, 1, false),
                                new Drop(217, 0.04, 1, false),
                                new Drop(218, 0.04, 1, false),
                                new Drop(219, 0.02, 1, false),
                                new Drop(220, 0.02, 1, false),
                                new Drop(221, 0.02, 1, false),
                                new Drop(222, 0.02, 1, false),
                            };
                            return data;
                        }
                    case MapType.secret:
                        {
                            // Snow terrain with the level 6 enemy and miniboss ids, plus 695 as a
                            // miniboss. 695 is the boss id at level 6 and in the level 2 infinity
                            // and level 4 tunnel entries; the boss here is 996. Four modifiers:
                            // strongerEnemies 0.25, slowerSkillCooldown 0.5, lowerHpRegen 0.5 and
                            // moreBosses 1.
                            MapData data = new MapData
                            {
                                mapLevel = 9,
                                mapType = MapType.secret,
                                mapName = "Pale Witch's Demense",
                                mapDesc = "A permanently cold place ruled by some crazy lady who employs small people, gives treats to kids as a means to enslave them, and turns creatures to stone.  Fun place.",
                                terrainType = MapTerrainType.snow,

                                baseUnlockChance = 0.2f,
                                waves = 5,
                                baseWaveEffort = 2600,
                                baseDamage = 130,
                                baseBlock = 25,
                                baseEnemyStats = 235,

                                minibossMultFactor = 1.69,
                                bossMultFactor = 2,
                                minionMultFactor = 1.34,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnSeal, 20, 0.3f) },
                                enemiesEncountered = new List<int> { 600, 601, 602, 603, 604, 605, 606, 607, 608, 609, 610 },
                                miniBossesEncountered = new List<int> { 680, 681, 682, 683, 695 },
                                boss = new List<int> { 996 },

                                mapModifier = new List<MapModifier> { MapModifier.strongerEnemies, MapModifier.slowerSkillCooldown, MapModifier.lowerHpRegen, MapModifier.moreBosses },
                                modifierValue = new List<double> { 0.25, 0.5, 0.5, 1 },

                                baseMatDrop = 0.02,
                            };

                            // 5001 at 0.007.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.007, 1, false),
                            };

                            // The same eight material entries as the other level 9 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(10900, 1, 1, false),
                                new Drop(10901, 1, 1, false),
                                new Drop(10902, 1, 1, false),
                                new Drop(10903, 1, 1, false),
                                new Drop(10904, 1, 1, false),
                                new Drop(80900, 0.6, 1, false),
                                new Drop(90900, 0.25, 1, false),
                                new Drop(99090, 0.04, 1, false),
                            };

                            // Eight ids at 0.01 each.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1004, 0.01, 1, false),
                                new Drop(1005, 0.01, 1, false),
                                new Drop(1014, 0.01, 1, false),
                                new Drop(1133, 0.01, 1, false),
                                new Drop(1172, 0.01, 1, false),
                                new Drop(1511, 0.01, 1, false),
                                new Drop(1531, 0.01, 1, false),
                                new Drop(1603, 0.01, 1, false),
                            };

                            // Id 9 at 0.07, 210 to 213 at 0.05, 214 to 218 at 0.03, and 219 to 222
                            // at 0.01, for 0.46 in total. The level 9 tunnel repeats this list.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(9, 0.07, 1, false),
                                new Drop(210, 0.05, 1, false),
                                new Drop(211, 0.05, 1, false),
                                new Drop(212, 0.05, 1, false),
                                new Drop(213, 0.05, 1, false),
                                new Drop(214, 0.03, 1, false),
                                new Drop(215, 0.03, 1, false),
                                new Drop(216, 0.03, 1, false),
                                new Drop(217, 0.03, 1, false),
                                new Drop(218, 0.03, 1, false),
                                new Drop(219, 0.01, 1, false),
                                new Drop(220, 0.01, 1, false),
                                new Drop(221, 0.01, 1, false),
                                new Drop(222, 0.01, 1, false),
                            };
                            return data;
                        }
                    case MapType.tunnel:
                        {
                            // A 14 by 14 grid, killsRequired 225 and spaceAwarded 125, the largest
                            // award of any tunnel. The enemy list places 1115 and 1116 among 1105
                            // to 1107, out of numeric order. The material ids match the level 11
                            // areas.
                            MapData data = new MapData
                            {
                                mapLevel = 9,
                                mapType = MapType.tunnel,
                                mapName = "Mech Mucus Mine",
                                mapDesc = "A tunnel that has been taken over by mechs and tainted with their gross byproducts.  And you thought living things smelled bad.",
                                terrainType = MapTerrainType.cave,

                                max_x = 14,
                                max_y = 14,
                                floors = 1,
                                killsRequired = 225,
                                explorePercentRequired = 0.97f,

                                baseDamage = 205,
                                baseBlock = 42,
                                baseEnemyStats = 350,

                                minibossMultFactor = 1.69,
                                bossMultFactor = 1.99,
                                minionMultFactor = 1.35,

                                enemiesEncountered = new List<int> { 1, 1100, 1101, 1102, 1103, 1104, 1105, 1115, 1106, 1116, 1107, 1108, 1109, 1110 },
                                miniBossesEncountered = new List<int> { 1180, 1181, 1182, 1183 },
                                boss = new List<int> { 1195 },

                                spaceAwarded = 125,
                                baseMatDrop = 0.022,
                            };

                            // Rare id 5002 at 0.005. The tunnels of levels 10 and 11 and the areas
                            // of levels 11 to 13 also use 5002.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5002, 0.005, 1, false),
                            };

                            // Seven ids at 0.01 each.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1006, 0.01, 1, false),
                                new Drop(1013, 0.01, 1, false),
                                new Drop(1033, 0.01, 1, false),
                                new Drop(1052, 0.01, 1, false),
                                new Drop(1074, 0.01, 1, false),
                                new Drop(1096, 0.01, 1, false),
                                new Drop(1115, 0.01, 1, false),
                            };

                            // The level 11 areas' material ids, in the usual eight-entry shape.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(11100, 1, 1, false),
                                new Drop(11101, 1, 1, false),
                                new Drop(11102, 1, 1, false),
                                new Drop(11103, 1, 1, false),
                                new Drop(11104, 1, 1, false),
                                new Drop(81100, 0.6, 1, false),
                                new Drop(91100, 0.25, 1, false),
                                new Drop(99110, 0.04, 1, false),
                            };

                            // Identical to the level 9 secret area's list, 0.46 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(9, 0.07, 1, false),
                                new Drop(210, 0.05, 1, false),
                                new Drop(211, 0.05, 1, false),
                                new Drop(212, 0.05, 1, false),
                                new Drop(213, 0.05, 1, false),
                                new Drop(214, 0.03, 1, false),
                                new Drop(215, 0.03, 1, false),
                                new Drop(216, 0.03, 1, false),
                                new Drop(217, 0.03, 1, false),
                                new Drop(218, 0.03, 1, false),
                                new Drop(219, 0.01, 1, false),
                                new Drop(220, 0.01, 1, false),
                                new Drop(221, 0.01, 1, false),
                                new Drop(222, 0.01, 1, false),
                            };
                            return data;
                        }
                    // Trial and infinity give null at level 9.
                    default:
                        return null;
                }
            // Level 10 fills overworld, dungeon and secret, and its tunnel sets currentlyAvailable
            // to false.
            case 10:
                switch (type)
            {
                case MapType.overworld:
                        {


                            // Lakes terrain and baseUnlockChance 0.4. defaultEnemyProperties gains
                            // damageAll and defendAll, both with 0.1. The second passes 1 where
                            // the first passes 1f; the int literal converts implicitly, so both
                            // carry the same third value.
                            MapData data = new MapData
                            {
                                mapLevel = 10,
                                mapType = MapType.overworld,
                                mapName = "Waturdworld",
                                mapDesc = "The polar ice caps have melted and the whole world smells like an overflowing toilet.  Walking around here feels like walking in sewage soaked carpet.",
                                terrainType = MapTerrainType.lakes,
                                baseUnlockChance = 0.4f,
                                waves = 5,
                                baseWaveEffort = 2400,
                                baseDamage = 125,
                                baseBlock = 26,
                                baseEnemyStats = 225,
                                minibossMultFactor = 1.68,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnDazed, 20, 0.1f) },
                                enemiesEncountered = new List<int> { 1000, 1001, 1002, 1003, 1004, 1005, 1006, 1007, 1008, 1009, 1010 },
                                miniBossesEncountered = new List<int> { 1080, 1081, 1082, 1083 },
                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.damageAll, 0.1, 1f), new SpecialProperty(GlobalModTypes.defendAll, 0.1, 1) },

                                baseMatDrop = 0.012,
                            };

                            // 5001 at 0.0055.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.0055, 1, false),
                            };

                            // Level 10 material ids in the eight-entry shape.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(11000, 1, 1, false),
                                new Drop(11001, 1, 1, false),
                                new Drop(11002, 1, 1, false),
                                new Drop(11003, 1, 1, false),
                                new Drop(11004, 1, 1, false),
                                new Drop(81000, 0.6, 1, false),
                                new Drop(91000, 0.25, 1, false),
                                new Drop(99100, 0.04, 1, false),
                            };

                            // Five ids at 0.007, 0.035 in total.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1005, 0.007, 1, false),
                                new Drop(1054, 0.007, 1, false),
                                new Drop(1074, 0.007, 1, false),
                                new Drop(1114, 0.007, 1, false),
                                new Drop(1402, 0.007, 1, false),
                            };

                            // Id 10 at 0.02, 210 to 213 at 0.04, 214 to 218 at 0.02, and 219 to
                            // 222 at 0.005, for 0.3 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(10, 0.02, 1, false),
                                new Drop(210, 0.04, 1, false),
                                new Drop(211, 0.04, 1, false),
                                new Drop(212, 0.04, 1, false),
                                new Drop(213, 0.04, 1, false),
                                new Drop(214, 0.02, 1, false),
                                new Drop(215, 0.02, 1, false),
                                new Drop(216, 0.02, 1, false),
                                new Drop(217, 0.02, 1, false),
                                new Drop(218, 0.02, 1, false),
                                new Drop(219, 0.005, 1, false),
                                new Drop(220, 0.005, 1, false),
                                new Drop(221, 0.005, 1, false),
                                new Drop(222, 0.005, 1, false),
                            };
                            return data;
                        }
                    // effortRequiredToUnlock 50, cyan color, a 12 by 12 grid over three floors,
                    // and pointsPerCompletion 15. collectionRequired is 69 here and 100 in the
                    // level 12 and 13 dungeons.
                    case MapType.dungeon:
                        {
                            // This dungeon sets killsRequired, explorePercentRequired and
                            // collectionRequired. The other dungeons from levels 2 to 9 set none
                            // of them.
                            MapData data = new MapData
                            {
                                mapLevel = 10,
                                mapType = MapType.dungeon,
                                mapName = "Moist Cave of Moistness",
                                mapDesc = "Everything is moist and smelly down here.  The color reminds of the color toilet water gets when you put those cleaning things in your toilet tank.",
                                terrainType = MapTerrainType.cave,
                                dungeonColor = Color.cyan,

                                effortRequiredToUnlock = 50,
                                max_x = 12,
                                max_y = 12,
                                floors = 3,
                                killsRequired = 350,
                                explorePercentRequired = 0.65f,
                                collectionRequired = 69,

                                baseDamage = 140,
                                baseBlock = 27,
                                baseEnemyStats = 250,

                                minibossMultFactor = 1.68,
                                bossMultFactor = 1.95,
                                minionMultFactor = 1.33,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnDazed, 20, 0.15f) },
                                enemiesEncountered = new List<int> { 1, 1000, 1001, 1002, 1003, 1004, 1005, 1006, 1007, 1008, 1009, 1010 },
                                miniBossesEncountered = new List<int> { 1080, 1081, 1082, 1083 },
                                boss = new List<int> { 1095 },
                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.damageAll, 0.1, 1f), new SpecialProperty(GlobalModTypes.defendAll, 0.1, 1) },

                                baseDiveTime = CustomFunctions.TimeInSeconds(0, 36, 0, 0),
                                pointsPerCompletion = 15,
                                standardDiveRewards = new List<Resource> { new Resource(ResourceType.ore2, 500), new Resource(ResourceType.gems2, 250), new Resource(ResourceType.runestones2, 125) },
                                uniqueDiveRewards = new List<Resource> { new Resource(ResourceType.diving5, 50), new Resource(ResourceType.diving6, 50), new Resource(ResourceType.diving10, 15) },

                                baseMatDrop = 0.017,
                            };

                            // 5001 at 0.006.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.006, 1, false),
                            };

                            // The same eight material entries as the level 10 overworld.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(11000, 1, 1, false),
                                new Drop(11001, 1, 1, false),
                                new Drop(11002, 1, 1, false),
                                new Drop(11003, 1, 1, false),
                                new Drop(11004, 1, 1, false),
                                new Drop(81000, 0.6, 1, false),
                                new Drop(91000, 0.25, 1, false),
                                new Drop(99100, 0.04, 1, false),
                            };

                            // Seven entries adding to 0.06.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1014, 0.01, 1, false),
                                new Drop(1133, 0.01, 1, false),
                                new Drop(1172, 0.005, 1, false),
                                new Drop(1422, 0.01, 1, false),
                                new Drop(1502, 0.01, 1, false),
                                new Drop(1531, 0.01, 1, false),
                                new Drop(1603, 0.005, 1, false),
                            };

                            // Id 10 at 0.1, 210 to 213 at 0.1, 214 to 218 at 0.06, and 219 to 222
                            // at 0.02, for 0.88 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(10, 0.1, 1, false),
                                new Drop(210, 0.1, 1, false),
                                new Drop(211, 0.1, 1, false),
                                new Drop(212, 0.1, 1, false),
                                new Drop(213, 0.1, 1, false),
                                new Drop(214, 0.06, 1, false),
                                new Drop(215, 0.06, 1, false),
                                new Drop(216, 0.06, 1, false),
                                new Drop(217, 0.06, 1, false),
                                new Drop(218, 0.06, 1, false),
                                new Drop(219, 0.02, 1, false),
                                new Drop(220, 0.02, 1, false),
                                new Drop(221, 0.02, 1, false),
                                new Drop(222, 0.02, 1, false),
                            };
                            return data;
                        }
                    case MapType.secret:
                        {
                            // baseUnlockChance 0.17 and five modifiers, each paired with 0.25.
                            // These are the longest modifier lists in this method.
                            MapData data = new MapData
                            {
                                mapLevel = 10,
                                mapType = MapType.secret,
                                mapName = "Not So Dry Land",
                                mapDesc = "Everyone is freaking out trying to find this mysterious dry land, but hey, it is still mostly wet and still smells like a toilet",
                                terrainType = MapTerrainType.lakes,

                                baseUnlockChance = 0.17f,
                                waves = 5,
                                baseWaveEffort = 3000,
                                baseDamage = 155,
                                baseBlock = 28,
                                baseEnemyStats = 270,

                                minibossMultFactor = 1.68,
                                bossMultFactor = 2,
                                minionMultFactor = 1.33,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnDazed, 20, 0.2f) },
                                enemiesEncountered = new List<int> { 1000, 1001, 1002, 1003, 1004, 1005, 1006, 1007, 1008, 1009, 1010 },
                                miniBossesEncountered = new List<int> { 1080, 1081, 1082, 1083 },
                                boss = new List<int> { 1095 },
                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.damageAll, 0.1, 1f), new SpecialProperty(GlobalModTypes.defendAll, 0.1, 1) },

                                mapModifier = new List<MapModifier> { MapModifier.strongerEnemies, MapModifier.slowerRegAttackRecovery, MapModifier.slowerSkillCooldown, MapModifier.slowerSkillExecution, MapModifier.slowerSkillRecovery },
                                modifierValue = new List<double> { 0.25, 0.25, 0.25, 0.25, 0.25 },

                                baseMatDrop = 0.018,
                            };

                            // 5001 at 0.0065.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5001, 0.0065, 1, false),
                            };

                            // The same eight material entries as the other level 10 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(11000, 1, 1, false),
                                new Drop(11001, 1, 1, false),
                                new Drop(11002, 1, 1, false),
                                new Drop(11003, 1, 1, false),
                                new Drop(11004, 1, 1, false),
                                new Drop(81000, 0.6, 1, false),
                                new Drop(91000, 0.25, 1, false),
                                new Drop(99100, 0.04, 1, false),
                            };

                            // Eight entries adding to 0.07.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1006, 0.01, 1, false),
                                new Drop(1034, 0.01, 1, false),
                                new Drop(1054, 0.01, 1, false),
                                new Drop(1075, 0.01, 1, false),
                                new Drop(1095, 0.01, 1, false),
                                new Drop(1114, 0.01, 1, false),
                                new Drop(1152, 0.005, 1, false),
                                new Drop(1523, 0.005, 1, false),
                            };

                            // Id 10 at 0.065, 210 to 218 at 0.05, and 219 to 222 at 0.025, for
                            // 0.615 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(10, 0.065, 1, false),
                                new Drop(210, 0.05, 1, false),
                                new Drop(211, 0.05, 1, false),
                                new Drop(212, 0.05, 1, false),
                                new Drop(213, 0.05, 1, false),
                                new Drop(214, 0.05, 1, false),
                                new Drop(215, 0.05, 1, false),
                                new Drop(216, 0.05, 1, false),
                                new Drop(217, 0.05, 1, false),
                                new Drop(218, 0.05, 1, false),
                                new Drop(219, 0.025, 1, false),
                                new Drop(220, 0.025, 1, false),
                                new Drop(221, 0.025, 1, false),
                                new Drop(222, 0.025, 1, false),
                            };
                            return data;
                        }
                    case MapType.tunnel:
                        {
                            // This tunnel sets currentlyAvailable to false and gives empty enemy,
                            // miniboss and boss lists. new List<int> { } builds an empty list
                            // rather than null, so Count reads 0. baseEnemyStats is set, but
                            // baseDamage and baseBlock are not. killsRequired is 250 and
                            // spaceAwarded 100.
                            MapData data = new MapData
                            {
                                mapLevel = 10,
                                mapType = MapType.tunnel,
                                mapName = "Turd Tunnels of Poopy Doomturds",
                                mapDesc = "The turds in this tunnel are so powerful it could spell your doom, so get some noseplugs or something, sheesh.",
                                terrainType = MapTerrainType.cave,

                                max_x = 14,
                                max_y = 15,
                                floors = 1,
                                killsRequired = 250,
                                explorePercentRequired = 0.975f,

                                baseEnemyStats = 350,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2,
                                minionMultFactor = 1.35,

                                enemiesEncountered = new List<int> { },
                                miniBossesEncountered = new List<int> { },
                                boss = new List<int> { },

                                spaceAwarded = 100,
                                baseMatDrop = 0.021,
                                currentlyAvailable = false
                            };


                            // Rare id 5002 at 0.0055.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5002, 0.0055, 1, false),
                            };

                            // Seven ids at 0.01 each. No material or equipment list is set for
                            // this tunnel.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1007, 0.01, 1, false),
                                new Drop(1013, 0.01, 1, false),
                                new Drop(1033, 0.01, 1, false),
                                new Drop(1052, 0.01, 1, false),
                                new Drop(1075, 0.01, 1, false),
                                new Drop(1097, 0.01, 1, false),
                                new Drop(1116, 0.01, 1, false),
                            };
                            return data;
                        }
                    // Trial and infinity give null at level 10.
                    default:
                        return null;
                }
            // Level 11 fills overworld, dungeon and secret, and its tunnel sets currentlyAvailable
            // to false.
            case 11:
                switch (type)
            {
                case MapType.overworld:
                        {
                            // City terrain and baseUnlockChance 0.3. Heroes get spawnInept with 30
                            // and 0.3f. Enemies get four properties: damageAll and defendAll at
                            // 0.25, resistPoison with 50, and resistAllStatus with 0.5.
                            MapData data = new MapData
                            {
                                mapLevel = 11,
                                mapType = MapType.overworld,
                                mapName = "Dorksny World",
                                mapDesc = "This debris and trash strewn place used to be a theme park about a rat or something.  Kinda dumb if you think about it.",
                                baseUnlockChance = 0.3f,
                                terrainType = MapTerrainType.city,
                                waves = 5,
                                baseWaveEffort = 2800,
                                baseDamage = 160,
                                baseBlock = 30,
                                baseEnemyStats = 265,
                                minibossMultFactor = 1.67,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnInept, 30, 0.3f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.damageAll, 0.25, 1f), new SpecialProperty(GlobalModTypes.defendAll, 0.25, 1), new SpecialProperty(GlobalModTypes.resistPoison, 50, 1), new SpecialProperty(GlobalModTypes.resistAllStatus, 0.5, 1) },

                                enemiesEncountered = new List<int> { 1100, 1101, 1102, 1103, 1104, 1105, 1106, 1107, 1108, 1109, 1110 },
                                miniBossesEncountered = new List<int> { 1180, 1181, 1182, 1183 },

                                baseMatDrop = 0.011,
                            };

                            // 5002 at 0.004.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5002, 0.004, 1, false),
                            };

                            // Level 11 material ids in the eight-entry shape.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(11100, 1, 1, false),
                                new Drop(11101, 1, 1, false),
                                new Drop(11102, 1, 1, false),
                                new Drop(11103, 1, 1, false),
                                new Drop(11104, 1, 1, false),
                                new Drop(81100, 0.6, 1, false),
                                new Drop(91100, 0.25, 1, false),
                                new Drop(99110, 0.04, 1, false),
                            };

                            // Seven entries adding to 0.048.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1014, 0.008, 1, false),
                                new Drop(1095, 0.008, 1, false),
                                new Drop(1133, 0.004, 1, false),
                                new Drop(1152, 0.004, 1, false),
                                new Drop(1172, 0.008, 1, false),
                                new Drop(1422, 0.008, 1, false),
                                new Drop(1603, 0.008, 1, false),
                            };

                            // Id 11 at 0.02, 210 to 213 at 0.04, 214 to 218 at 0.02, 219 to 222 at
                            // 0.006, and 230 to 233 at 0.004, for 0.32 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(11, 0.02, 1, false),
                                new Drop(210, 0.04, 1, false),
                                new Drop(211, 0.04, 1, false),
                                new Drop(212, 0.04, 1, false),
                                new Drop(213, 0.04, 1, false),
                                new Drop(214, 0.02, 1, false),
                                new Drop(215, 0.02, 1, false),
                                new Drop(216, 0.02, 1, false),
                                new Drop(217, 0.02, 1, false),
                                new Drop(218, 0.02, 1, false),
                                new Drop(219, 0.006, 1, false),
                                new Drop(220, 0.006, 1, false),
                                new Drop(221, 0.006, 1, false),
                                new Drop(222, 0.006, 1, false),
                                new Drop(230, 0.004, 1, false),
                                new Drop(231, 0.004, 1, false),
                                new Drop(232, 0.004, 1, false),
                                new Drop(233, 0.004, 1, false),
                            };
                            return data;
                        }
                    case MapType.dungeon:
                        {
                            // effortRequiredToUnlock 70, a 12 by 13 grid over three floors, no
                            // dungeonColor, and four unique dive rewards. The enemy list has 1115
                            // and 1116 where the overworld has 1105 and 1106.
                            MapData data = new MapData
                            {
                                mapLevel = 11,
                                mapType = MapType.dungeon,
                                mapName = "Spaced Mountain",
                                mapDesc = "A dank building with a twisted rusty metal sculpture inside that you keep tripping over.  It smells of stale popcorn, dried vomit, and old farts.",
                                terrainType = MapTerrainType.building,

                                effortRequiredToUnlock = 70,
                                max_x = 12,
                                max_y = 13,
                                floors = 3,

                                baseDamage = 180,
                                baseBlock = 32,
                                baseEnemyStats = 300,

                                minibossMultFactor = 1.67,
                                bossMultFactor = 1.93,
                                minionMultFactor = 1.32,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnInept, 30, 0.4f) },

                                boss = new List<int> { 1195 },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.damageAll, 0.25, 1f), new SpecialProperty(GlobalModTypes.defendAll, 0.25, 1), new SpecialProperty(GlobalModTypes.resistPoison, 50, 1), new SpecialProperty(GlobalModTypes.resistAllStatus, 0.5, 1) },
                                enemiesEncountered = new List<int> { 1, 1100, 1101, 1102, 1103, 1104, 1115, 1116, 1107, 1108, 1109, 1110 },
                                miniBossesEncountered = new List<int> { 1180, 1181, 1182, 1183 },

                                baseDiveTime = CustomFunctions.TimeInSeconds(0, 40, 0, 0),
                                pointsPerCompletion = 18,
                                standardDiveRewards = new List<Resource> { new Resource(ResourceType.gems2, 500), new Resource(ResourceType.runestones2, 250), new Resource(ResourceType.prints2, 125) },
                                uniqueDiveRewards = new List<Resource> { new Resource(ResourceType.diving7, 50), new Resource(ResourceType.diving8, 50), new Resource(ResourceType.diving9, 25), new Resource(ResourceType.diving10, 25) },

                                baseMatDrop = 0.015,
                            };

                            // 5002 at 0.0055.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5002, 0.0055, 1, false),
                            };

                            // The same eight material entries as the level 11 overworld.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(11100, 1, 1, false),
                                new Drop(11101, 1, 1, false),
                                new Drop(11102, 1, 1, false),
                                new Drop(11103, 1, 1, false),
                                new Drop(11104, 1, 1, false),
                                new Drop(81100, 0.6, 1, false),
                                new Drop(91100, 0.25, 1, false),
                                new Drop(99110, 0.04, 1, false),
                            };

                            // Nine entries adding to 0.087.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1006, 0.01, 1, false),
                                new Drop(1034, 0.01, 1, false),
                                new Drop(1054, 0.01, 1, false),
                                new Drop(1075, 0.01, 1, false),
                                new Drop(1096, 0.01, 1, false),
                                new Drop(1115, 0.01, 1, false),
                                new Drop(1052, 0.01, 1, false),
                                new Drop(1511, 0.007, 1, false),
                                new Drop(1523, 0.01, 1, false),
                            };

                            // Id 11 at 0.02, 210 to 213 at 0.05, 214 to 218 at 0.03, 219 to 222 at
                            // 0.01, and 230 to 233 at 0.006, for 0.434 in total. The level 11
                            // secret area repeats this list.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(11, 0.02, 1, false),
                                new Drop(210, 0.05, 1, false),
                                new Drop(211, 0.05, 1, false),
                                new Drop(212, 0.05, 1, false),
                                new Drop(213, 0.05, 1, false),
                                new Drop(214, 0.03, 1, false),
                                new Drop(215, 0.03, 1, false),
                                new Drop(216, 0.03, 1, false),
                                new Drop(217, 0.03, 1, false),
                                new Drop(218, 0.03, 1, false),
                                new Drop(219, 0.01, 1, false),
                                new Drop(220, 0.01, 1, false),
                                new Drop(221, 0.01, 1, false),
                                new Drop(222, 0.01, 1, false),
                                new Drop(230, 0.006, 1, false),
                                new Drop(231, 0.006, 1, false),
                                new Drop(232, 0.006, 1, false),
                                new Drop(233, 0.006, 1, false),
                            };
                            return data;
                        }
                    case MapType.secret:
                        {
                            // Swamp terrain with six waves, the first secret area to use six, and
                            // baseWaveEffort 2600, below the overworld's 2800. Heroes get
                            // spawnInept at 0.5f and spawnPoison at 0.25f. The modifiers are
                            // strongerEnemies with .15 and only3heroes with 1. The nineteen enemy
                            // ids mix the 500 range with the 1100 range, and 580 and 583 join the
                            // minibosses.
                            MapData data = new MapData
                            {
                                mapLevel = 11,
                                mapType = MapType.secret,
                                mapName = "Floriduh Neverglades",
                                mapDesc = "Surrounding Dorksny World are swaths of swamps that seem to go on forever... just like the lines used to at the park",
                                terrainType = MapTerrainType.swamp,

                                baseUnlockChance = 0.14f,
                                waves = 6,
                                baseWaveEffort = 2600,
                                baseDamage = 190,
                                baseBlock = 34,
                                baseEnemyStats = 320,

                                minibossMultFactor = 1.68,
                                bossMultFactor = 1.98,
                                minionMultFactor = 1.33,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnInept, 30, 0.5f), new SpecialProperty(GlobalModTypes.spawnPoison, 30, 0.25f) },
                                boss = new List<int> { 1195 },
                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.damageAll, 0.25, 1f), new SpecialProperty(GlobalModTypes.defendAll, 0.25, 1), new SpecialProperty(GlobalModTypes.resistPoison, 50, 1), new SpecialProperty(GlobalModTypes.resistAllStatus, 0.5, 1) },

                                enemiesEncountered = new List<int> { 501, 502, 503, 506, 507, 508, 509, 510, 1100, 1101, 1102, 1103, 1104, 1125, 1126, 1107, 1108, 1109, 1110 },
                                miniBossesEncountered = new List<int> { 580, 583, 1180, 1181, 1182, 1183 },

                                mapModifier = new List<MapModifier> { MapModifier.strongerEnemies, MapModifier.only3heroes },
                                modifierValue = new List<double> { .15, 1 },

                                baseMatDrop = 0.016,
                            };

                            // 5002 at 0.00575.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5002, 0.00575, 1, false),
                            };

                            // The same eight material entries as the other level 11 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(11100, 1, 1, false),
                                new Drop(11101, 1, 1, false),
                                new Drop(11102, 1, 1, false),
                                new Drop(11103, 1, 1, false),
                                new Drop(11104, 1, 1, false),
                                new Drop(81100, 0.6, 1, false),
                                new Drop(91100, 0.25, 1, false),
                                new Drop(99110, 0.04, 1, false),
                            };

                            // Five ids at 0.01 each.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1015, 0.01, 1, false),
                                new Drop(1403, 0.01, 1, false),
                                new Drop(1532, 0.01, 1, false),
                                new Drop(1605, 0.01, 1, false),
                                new Drop(1612, 0.01, 1, false),
                            };

                            // The same list as the level 11 dungeon, 0.434 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(11, 0.02, 1, false),
                                new Drop(210, 0.05, 1, false),
                                new Drop(211, 0.05, 1, false),
                                new Drop(212, 0.05, 1, false),
                                new Drop(213, 0.05, 1, false),
                                new Drop(214, 0.03, 1, false),
                                new Drop(215, 0.03, 1, false),
                                new Drop(216, 0.03, 1, false),
                                new Drop(217, 0.03, 1, false),
                                new Drop(218, 0.03, 1, false),
                                new Drop(219, 0.01, 1, false),
                                new Drop(220, 0.01, 1, false),
                                new Drop(221, 0.01, 1, false),
                                new Drop(222, 0.01, 1, false),
                                new Drop(230, 0.006, 1, false),
                                new Drop(231, 0.006, 1, false),
                                new Drop(232, 0.006, 1, false),
                                new Drop(233, 0.006, 1, false),
                            };
                            return data;
                        }
                    case MapType.tunnel:
                        {
                            // Like the level 10 tunnel, this sets currentlyAvailable to false, has
                            // empty enemy lists, and sets no baseDamage or baseBlock. The grid is
                            // 15 by 15, killsRequired is 300, and baseEnemyStats is 400. Only a
                            // rare list is set.
                            MapData data = new MapData
                            {
                                mapLevel = 11,
                                mapType = MapType.tunnel,
                                mapName = "Poo Stain Passage",
                                mapDesc = "In an incredible surprise, this tunnel is near overflowing with poop.  You know the drill by now, clear out the enemies then shovel out the poo.",
                                terrainType = MapTerrainType.cave,

                                max_x = 15,
                                max_y = 15,
                                floors = 1,
                                killsRequired = 300,
                                explorePercentRequired = 0.975f,

                                baseEnemyStats = 400,

                                minibossMultFactor = 1.7,
                                bossMultFactor = 2,
                                minionMultFactor = 1.35,

                                enemiesEncountered = new List<int> { },
                                miniBossesEncountered = new List<int> { },
                                boss = new List<int> { },

                                spaceAwarded = 100,
                                baseMatDrop = 0.020,
                                currentlyAvailable = false
                            };


                            // 5002 at 0.006.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5002, 0.006, 1, false),
                            };


                            return data;
                        }

                    // Infinity and trial give null at level 11.
                    default:
                        return null;
                }

            // Level 12 has no tunnel or infinity case, so those types return null here.
            case 12:
                switch (type)
            {
                case MapType.overworld:
                        {
                            // mapLevel reads the level parameter, which is 12 in this section,
                            // matching the literal values the earlier levels write. Heroes get
                            // spawnPoison with 30 and 0.75f. Enemies get damageAll and defendAll
                            // at 0.5 and resistAllStatus at 0.6. The enemy list adds 1 and 301 to
                            // the 1200 range.
                            MapData data = new MapData
                            {
                                mapLevel = level,
                                mapType = MapType.overworld,
                                mapName = "Dagobutt",
                                mapDesc = "A poisonous slimy mudhole of a swamp filled with the undead that smell like butts, hence the name I guess.  It is said to be ruled by a powerful but tiny green troll who talks funny. ",
                                baseUnlockChance = 0.2f,
                                terrainType = MapTerrainType.swamp,
                                waves = 6,
                                baseWaveEffort = 3000,
                                baseDamage = 200,
                                baseBlock = 40,
                                baseEnemyStats = 350,
                                minibossMultFactor = 1.66,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnPoison, 30, 0.75f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.damageAll, 0.5, 1f), new SpecialProperty(GlobalModTypes.defendAll, 0.5, 1), new SpecialProperty(GlobalModTypes.resistPoison, 50, 1), new SpecialProperty(GlobalModTypes.resistAllStatus, 0.6, 1) },

                                enemiesEncountered = new List<int> { 1, 301, 1200, 1201, 1202, 1203, 1204, 1205, 1206, 1207, 1208, 1209, 1210 },
                                miniBossesEncountered = new List<int> { 1280, 1281, 1282, 1283 },

                                baseMatDrop = 0.009,
                            };

                            // 5002 at 0.0035.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5002, 0.0035, 1, false),
                            };

                            // Nine entries, with six at 1 instead of five, then 0.6, 0.25 and
                            // 0.04.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(11200, 1, 1, false),
                                new Drop(11201, 1, 1, false),
                                new Drop(11202, 1, 1, false),
                                new Drop(11203, 1, 1, false),
                                new Drop(11204, 1, 1, false),
                                new Drop(11205, 1, 1, false),
                                new Drop(81200, 0.6, 1, false),
                                new Drop(91200, 0.25, 1, false),
                                new Drop(99120, 0.04, 1, false),
                            };

                            // Twelve entries adding to 0.066; 1200 to 1203 step down from 0.004 to
                            // 0.001.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1034, 0.008, 1, false),
                                new Drop(1054, 0.008, 1, false),
                                new Drop(1075, 0.008, 1, false),
                                new Drop(1095, 0.004, 1, false),
                                new Drop(1053, 0.004, 1, false),
                                new Drop(1502, 0.008, 1, false),
                                new Drop(1523, 0.008, 1, false),
                                new Drop(1531, 0.008, 1, false),

                                new Drop(1200, 0.004, 1, false),
                                new Drop(1201, 0.003, 1, false),
                                new Drop(1202, 0.002, 1, false),
                                new Drop(1203, 0.001, 1, false),
                            };

                            // Id 12 at 0.015, 230 to 233 at 0.03, 234 to 238 at 0.02, and 239 to
                            // 242 at 0.004, for 0.251 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(12, 0.015, 1, false),
                                new Drop(230, 0.03, 1, false),
                                new Drop(231, 0.03, 1, false),
                                new Drop(232, 0.03, 1, false),
                                new Drop(233, 0.03, 1, false),
                                new Drop(234, 0.02, 1, false),
                                new Drop(235, 0.02, 1, false),
                                new Drop(236, 0.02, 1, false),
                                new Drop(237, 0.02, 1, false),
                                new Drop(238, 0.02, 1, false),
                                new Drop(239, 0.004, 1, false),
                                new Drop(240, 0.004, 1, false),
                                new Drop(241, 0.004, 1, false),
                                new Drop(242, 0.004, 1, false),
                            };
                            return data;
                        }
                    case MapType.dungeon:
                        {
                            // effortRequiredToUnlock 90, a 13 by 13 grid over three floors, and
                            // the same dark green as the level 5 dungeon. collectionRequired is
                            // set to 100, without killsRequired or explorePercentRequired. Heroes
                            // get spawnPoison with 35 and 0.8f, and enemies get damageAll and
                            // defendAll at 0.55.
                            MapData data = new MapData
                            {
                                mapLevel = level,
                                mapType = MapType.dungeon,
                                mapName = "Yodork's Trial Cave",
                                mapDesc = "The tiny green troll that rules this land often sends dumb hicks to this poisonous cave where they hallucinate and murder alternate visions of themselves.  Sounds like a blast.",
                                terrainType = MapTerrainType.cave,
                                dungeonColor = new Color(0.07f, 0.33f, 0.07f),

                                effortRequiredToUnlock = 90,
                                max_x = 13,
                                max_y = 13,
                                floors = 3,
                                collectionRequired = 100,

                                baseDamage = 220,
                                baseBlock = 42,
                                baseEnemyStats = 400,

                                minibossMultFactor = 1.67,
                                bossMultFactor = 1.93,
                                minionMultFactor = 1.32,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnPoison, 35, 0.8f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.damageAll, 0.55, 1f), new SpecialProperty(GlobalModTypes.defendAll, 0.55, 1), new SpecialProperty(GlobalModTypes.resistPoison, 50, 1), new SpecialProperty(GlobalModTypes.resistAllStatus, 0.65, 1) },

                                enemiesEncountered = new List<int> { 1, 1220, 1221, 1200, 1201, 1202, 1203, 1204, 1205, 1206, 1207, 1208, 1209, 1210 },
                                miniBossesEncountered = new List<int> { 1280, 1281, 1282, 1283 },
                                boss = new List<int> { 1290 },

                                baseDiveTime = CustomFunctions.TimeInSeconds(0, 44, 0, 0),
                                pointsPerCompletion = 21,
                                standardDiveRewards = new List<Resource> { new Resource(ResourceType.runestones2, 500), new Resource(ResourceType.prints2, 250), new Resource(ResourceType.turds2, 125) },
                                uniqueDiveRewards = new List<Resource> { new Resource(ResourceType.diving3, 60), new Resource(ResourceType.diving4, 60), new Resource(ResourceType.diving9, 30), new Resource(ResourceType.diving10, 30) },

                                baseMatDrop = 0.012,
                            };

                            // 5002 at 0.00375.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5002, 0.00375, 1, false),
                            };

                            // The same nine material entries as the level 12 overworld.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(11200, 1, 1, false),
                                new Drop(11201, 1, 1, false),
                                new Drop(11202, 1, 1, false),
                                new Drop(11203, 1, 1, false),
                                new Drop(11204, 1, 1, false),
                                new Drop(11205, 1, 1, false),
                                new Drop(81200, 0.6, 1, false),
                                new Drop(91200, 0.25, 1, false),
                                new Drop(99120, 0.04, 1, false),
                            };

                            // Ten entries adding to 0.06. 1200 to 1203 run from 0.008 down to
                            // 0.002, twice the overworld's values.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1015, 0.008, 1, false),
                                new Drop(1115, 0.008, 1, false),
                                new Drop(1403, 0.008, 1, false),
                                new Drop(1532, 0.004, 1, false),
                                new Drop(1604, 0.004, 1, false),
                                new Drop(1612, 0.008, 1, false),

                                new Drop(1200, 0.008, 1, false),
                                new Drop(1201, 0.006, 1, false),
                                new Drop(1202, 0.004, 1, false),
                                new Drop(1203, 0.002, 1, false),
                            };

                            // Id 12 at 0.025, 230 to 233 at 0.05, 234 to 238 at 0.04, and 239 to
                            // 242 at 0.01, for 0.465 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(12, 0.025, 1, false),
                                new Drop(230, 0.05, 1, false),
                                new Drop(231, 0.05, 1, false),
                                new Drop(232, 0.05, 1, false),
                                new Drop(233, 0.05, 1, false),
                                new Drop(234, 0.04, 1, false),
                                new Drop(235, 0.04, 1, false),
                                new Drop(236, 0.04, 1, false),
                                new Drop(237, 0.04, 1, false),
                                new Drop(238, 0.04, 1, false),
                                new Drop(239, 0.01, 1, false),
                                new Drop(240, 0.01, 1, false),
                                new Drop(241, 0.01, 1, false),
                                new Drop(242, 0.01, 1, false),
                            };
                            return data;
                        }
                    case MapType.secret:
                        {
                            // baseUnlockChance 0.12, and six waves at 3500 effort. Four modifiers:
                            // strongerEnemies 0.2, strongerBosses 1.25, moreBosses 1 and noBlock
                            // 1. Heroes get spawnPoison with 40 and 0.9f.
                            MapData data = new MapData
                            {
                                mapLevel = level,
                                mapType = MapType.secret,
                                mapName = "Yodork's Training Grounds",
                                mapDesc = "A totally different and unique poisonous slimy mudhole that Yodork once used to train his apprentices in the arts of Relics... before the dark times, before the undead scourge.",
                                terrainType = MapTerrainType.swamp,

                                baseUnlockChance = 0.12f,
                                waves = 6,
                                baseWaveEffort = 3500,
                                baseDamage = 250,
                                baseBlock = 45,
                                baseEnemyStats = 450,

                                minibossMultFactor = 1.68,
                                bossMultFactor = 1.98,
                                minionMultFactor = 1.33,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnPoison, 40, 0.9f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.damageAll, 0.5, 1f), new SpecialProperty(GlobalModTypes.defendAll, 0.5, 1), new SpecialProperty(GlobalModTypes.resistPoison, 50, 1), new SpecialProperty(GlobalModTypes.resistAllStatus, 0.65, 1) },

                                enemiesEncountered = new List<int> { 1, 1230, 1231, 1200, 1201, 1202, 1203, 1204, 1205, 1206, 1207, 1208, 1209, 1210 },
                                miniBossesEncountered = new List<int> { 1280, 1281, 1282, 1283 },
                                boss = new List<int> { 1290 },
                                mapModifier = new List<MapModifier> { MapModifier.strongerEnemies, MapModifier.strongerBosses, MapModifier.moreBosses, MapModifier.noBlock },
                                modifierValue = new List<double> { 0.2, 1.25, 1, 1 },

                                baseMatDrop = 0.011,
                            };

                            // 5002 at 0.0035.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5002, 0.0035, 1, false),
                            };

                            // The same nine material entries as the other level 12 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(11200, 1, 1, false),
                                new Drop(11201, 1, 1, false),
                                new Drop(11202, 1, 1, false),
                                new Drop(11203, 1, 1, false),
                                new Drop(11204, 1, 1, false),
                                new Drop(11205, 1, 1, false),
                                new Drop(81200, 0.6, 1, false),
                                new Drop(91200, 0.25, 1, false),
                                new Drop(99120, 0.04, 1, false),
                            };

                            // Seven ids at 0.008, 0.056 in total.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1007, 0.008, 1, false),
                                new Drop(1035, 0.008, 1, false),
                                new Drop(1076, 0.008, 1, false),
                                new Drop(1096, 0.008, 1, false),
                                new Drop(1134, 0.008, 1, false),
                                new Drop(1423, 0.008, 1, false),
                                new Drop(1503, 0.008, 1, false),
                            };

                            // Id 12 at 0.02, 230 to 233 at 0.035, 234 to 238 at 0.025, and 239 to
                            // 242 at 0.008, for 0.317 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(12, 0.02, 1, false),
                                new Drop(230, 0.035, 1, false),
                                new Drop(231, 0.035, 1, false),
                                new Drop(232, 0.035, 1, false),
                                new Drop(233, 0.035, 1, false),
                                new Drop(234, 0.025, 1, false),
                                new Drop(235, 0.025, 1, false),
                                new Drop(236, 0.025, 1, false),
                                new Drop(237, 0.025, 1, false),
                                new Drop(238, 0.025, 1, false),
                                new Drop(239, 0.008, 1, false),
                                new Drop(240, 0.008, 1, false),
                                new Drop(241, 0.008, 1, false),
                                new Drop(242, 0.008, 1, false),
                            };
                            return data;
                        }

                    // Tunnel, infinity and trial reach this default at level 12.
                    default:
                        return null;
                }
            // Level 13 covers overworld, dungeon and secret.
            case 13:
                switch (type)
            {
                case MapType.overworld:
                        {
                            // mapType reads the type parameter, which is MapType.overworld inside
                            // this case, and mapLevel reads level, 13 here. baseUnlockChance 0.133
                            // is the lowest overworld value. Heroes get spawnSleep with 15 and
                            // 0.75f. Enemies get damageAll and defendAll at 0.6 and
                            // resistAllStatus at 0.66, with no resistPoison entry. The enemy and
                            // miniboss lists match the level 12 overworld.
                            MapData data = new MapData
                            {
                                mapLevel = level,
                                mapType = type,
                                mapName = "Highrule",
                                mapDesc = "Everyone here is obsessed with triangles and acts pretty weird.  Just breathing the slightly smokey air is enough to make you feel weird, hungry, and sleepy.",
                                baseUnlockChance = 0.133f,
                                terrainType = MapTerrainType.grass,
                                waves = 6,
                                baseWaveEffort = 3300,
                                baseDamage = 240,
                                baseBlock = 45,
                                baseEnemyStats = 425,
                                minibossMultFactor = 1.65,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnSleep, 15, 0.75f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.damageAll, 0.6, 1f), new SpecialProperty(GlobalModTypes.defendAll, 0.6, 1), new SpecialProperty(GlobalModTypes.resistAllStatus, 0.66, 1) },

                                enemiesEncountered = new List<int> { 1, 301, 1200, 1201, 1202, 1203, 1204, 1205, 1206, 1207, 1208, 1209, 1210 },
                                miniBossesEncountered = new List<int> { 1280, 1281, 1282, 1283 },

                                baseMatDrop = 0.0075,
                            };

                            // 5002 at 0.003, the lowest rare value from level 3 on.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5002, 0.003, 1, false),
                            };

                            // Six entries at 1, then 0.6, 0.25 and 0.04, with level 13 material
                            // ids.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(11300, 1, 1, false),
                                new Drop(11301, 1, 1, false),
                                new Drop(11302, 1, 1, false),
                                new Drop(11303, 1, 1, false),
                                new Drop(11304, 1, 1, false),
                                new Drop(11305, 1, 1, false),
                                new Drop(81300, 0.6, 1, false),
                                new Drop(91300, 0.25, 1, false),
                                new Drop(99130, 0.04, 1, false),
                            };

                            // Seven entries adding to 0.041.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1015, 0.006, 1, false),
                                new Drop(1096, 0.007, 1, false),
                                new Drop(1172, 0.007, 1, false),
                                new Drop(1403, 0.0035, 1, false),
                                new Drop(1511, 0.0035, 1, false),
                                new Drop(1604, 0.007, 1, false),
                                new Drop(1613, 0.007, 1, false),
                            };

                            // Id 13 at 0.015, with the same 230 to 242 values as the level 12
                            // overworld, for 0.251 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(13, 0.015, 1, false),
                                new Drop(230, 0.03, 1, false),
                                new Drop(231, 0.03, 1, false),
                                new Drop(232, 0.03, 1, false),
                                new Drop(233, 0.03, 1, false),
                                new Drop(234, 0.02, 1, false),
                                new Drop(235, 0.02, 1, false),
                                new Drop(236, 0.02, 1, false),
                                new Drop(237, 0.02, 1, false),
                                new Drop(238, 0.02, 1, false),
                                new Drop(239, 0.004, 1, false),
                                new Drop(240, 0.004, 1, false),
                                new Drop(241, 0.004, 1, false),
                                new Drop(242, 0.004, 1, false),
                            };
                            return data;
                        }
                    case MapType.dungeon:
                        {
                            // effortRequiredToUnlock 105 and four floors on a 12 by 11 grid; this
                            // is the one dungeon with four floors. All three completion targets
                            // are set: collectionRequired 100, killsRequired 200 and
                            // explorePercentRequired 0.6. TimeInSeconds takes 49 as its second
                            // argument, a step of five after steps of four from level 8.
                            MapData data = new MapData
                            {
                                mapLevel = level,
                                mapType = type,
                                mapName = "Stairs Under a Bush",
                                mapDesc = "You lit a bush on fire with a candle and found a dungeon!  Not very plausible, but neat!",
                                terrainType = MapTerrainType.cave,
                                dungeonColor = new Color(0.6f, 0.25f, 0.05f),

                                effortRequiredToUnlock = 105,
                                max_x = 12,
                                max_y = 11,
                                floors = 4,
                                collectionRequired = 100,
                                killsRequired = 200,
                                explorePercentRequired = 0.6f,

                                baseDamage = 270,
                                baseBlock = 48,
                                baseEnemyStats = 475,

                                minibossMultFactor = 1.66,
                                bossMultFactor = 1.92,
                                minionMultFactor = 1.31,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnSleep, 20, 0.8f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.damageAll, 0.64, 1f), new SpecialProperty(GlobalModTypes.defendAll, 0.64, 1), new SpecialProperty(GlobalModTypes.resistAllStatus, 0.69, 1) },

                                enemiesEncountered = new List<int> { 1, 1220, 1221, 1200, 1201, 1202, 1203, 1204, 1205, 1206, 1207, 1208, 1209, 1210 },
                                miniBossesEncountered = new List<int> { 1280, 1281, 1282, 1283 },
                                boss = new List<int> { 1290 },

                                baseDiveTime = CustomFunctions.TimeInSeconds(0, 49, 0, 0),
                                pointsPerCompletion = 24,
                                standardDiveRewards = new List<Resource> { new Resource(ResourceType.mullets3, 100), new Resource(ResourceType.wood3, 50), new Resource(ResourceType.ore3, 25) },
                                uniqueDiveRewards = new List<Resource> { new Resource(ResourceType.diving5, 60), new Resource(ResourceType.diving6, 50), new Resource(ResourceType.diving7, 40), new Resource(ResourceType.diving8, 30) },

                                baseMatDrop = 0.010,
                            };

                            // 5002 at 0.0033.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5002, 0.0033, 1, false),
                            };

                            // The same nine material entries as the level 13 overworld.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(11300, 1, 1, false),
                                new Drop(11301, 1, 1, false),
                                new Drop(11302, 1, 1, false),
                                new Drop(11303, 1, 1, false),
                                new Drop(11304, 1, 1, false),
                                new Drop(11305, 1, 1, false),
                                new Drop(81300, 0.6, 1, false),
                                new Drop(91300, 0.25, 1, false),
                                new Drop(99130, 0.04, 1, false),
                            };

                            // Six entries adding to 0.034.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1007, 0.006, 1, false),
                                new Drop(1016, 0.007, 1, false),
                                new Drop(1035, 0.007, 1, false),
                                new Drop(1076, 0.0035, 1, false),
                                new Drop(1134, 0.0035, 1, false),
                                new Drop(1424, 0.007, 1, false),
                            };

                            // Id 13 at 0.0155, 230 to 233 at 0.035, 234 to 238 at 0.025, and 239
                            // to 242 at 0.0045, for 0.2985 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(13, 0.0155, 1, false),
                                new Drop(230, 0.035, 1, false),
                                new Drop(231, 0.035, 1, false),
                                new Drop(232, 0.035, 1, false),
                                new Drop(233, 0.035, 1, false),
                                new Drop(234, 0.025, 1, false),
                                new Drop(235, 0.025, 1, false),
                                new Drop(236, 0.025, 1, false),
                                new Drop(237, 0.025, 1, false),
                                new Drop(238, 0.025, 1, false),
                                new Drop(239, 0.0045, 1, false),
                                new Drop(240, 0.0045, 1, false),
                                new Drop(241, 0.0045, 1, false),
                                new Drop(242, 0.0045, 1, false),
                            };
                            return data;
                        }
                    case MapType.secret:
                        {
                            // Forest terrain, baseUnlockChance 0.1, and baseWaveEffort 3750, the
                            // highest in this method. Three modifiers: strongerEnemies 0.22,
                            // lowerDamage 0.69 and slowerRegAttackRecovery 1.33. Heroes get
                            // spawnSleep with 30 and 0.9f.
                            MapData data = new MapData
                            {
                                mapLevel = level,
                                mapType = type,
                                mapName = "The Lost Woods",
                                mapDesc = "Named such due to everyone either losing them or getting lost in them, however, you suspect that certain \"substances\" might be more to blame than the actual woods.",
                                terrainType = MapTerrainType.forest,

                                baseUnlockChance = 0.1f,
                                waves = 6,
                                baseWaveEffort = 3750,
                                baseDamage = 300,
                                baseBlock = 50,
                                baseEnemyStats = 525,
                                minibossMultFactor = 1.66,
                                bossMultFactor = 1.93,
                                minionMultFactor = 1.32,

                                defaultHeroProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.spawnSleep, 30, 0.9f) },

                                defaultEnemyProperties = new List<SpecialProperty> { new SpecialProperty(GlobalModTypes.damageAll, 0.67, 1f), new SpecialProperty(GlobalModTypes.defendAll, 0.67, 1), new SpecialProperty(GlobalModTypes.resistAllStatus, 0.71, 1) },

                                enemiesEncountered = new List<int> { 1, 1230, 1231, 1200, 1201, 1202, 1203, 1204, 1205, 1206, 1207, 1208, 1209, 1210 },
                                miniBossesEncountered = new List<int> { 1280, 1281, 1282, 1283 },
                                boss = new List<int> { 1290 },
                                mapModifier = new List<MapModifier> { MapModifier.strongerEnemies, MapModifier.lowerDamage, MapModifier.slowerRegAttackRecovery },
                                modifierValue = new List<double> { 0.22, 0.69, 1.33 },

                                baseMatDrop = 0.009,
                            };

                            // 5002 at 0.0035.
                            data.rareEnemies.drops = new List<Drop>
                            {
                                new Drop(5002, 0.0035, 1, false),
                            };

                            // The same nine material entries as the other level 13 areas.
                            data.matDrops.drops = new List<Drop>
                            {
                                new Drop(11300, 1, 1, false),
                                new Drop(11301, 1, 1, false),
                                new Drop(11302, 1, 1, false),
                                new Drop(11303, 1, 1, false),
                                new Drop(11304, 1, 1, false),
                                new Drop(11305, 1, 1, false),
                                new Drop(81300, 0.6, 1, false),
                                new Drop(91300, 0.25, 1, false),
                                new Drop(99130, 0.04, 1, false),
                            };

                            // Seven ids at 0.007, 0.049 in total.
                            data.usableDrops.drops = new List<Drop>
                            {
                                new Drop(1016, 0.007, 1, false),
                                new Drop(1055, 0.007, 1, false),
                                new Drop(1097, 0.007, 1, false),
                                new Drop(1116, 0.007, 1, false),
                                new Drop(1154, 0.007, 1, false),
                                new Drop(1512, 0.007, 1, false),
                                new Drop(1533, 0.007, 1, false),
                            };

                            // The ids and values match the level 12 secret list exactly, including
                            // id 12 at 0.02, for 0.317 in total.
                            data.equipDrops.drops = new List<Drop>
                            {
                                new Drop(12, 0.02, 1, false),
                                new Drop(230, 0.035, 1, false),
                                new Drop(231, 0.035, 1, false),
                                new Drop(232, 0.035, 1, false),
                                new Drop(233, 0.035, 1, false),
                                new Drop(234, 0.025, 1, false),
                                new Drop(235, 0.025, 1, false),
                                new Drop(236, 0.025, 1, false),
                                new Drop(237, 0.025, 1, false),
                                new Drop(238, 0.025, 1, false),
                                new Drop(239, 0.008, 1, false),
                                new Drop(240, 0.008, 1, false),
                                new Drop(241, 0.008, 1, false),
                                new Drop(242, 0.008, 1, false),
                            };
                            return data;
                        }

                    // Tunnel, infinity and trial give null at level 13.
                    default:
                        return null;
                }
            // A level with no section, such as 0, a negative number or 14, returns a new MapData
            // with default values rather than null. This differs from an unlisted type inside a
            // known level, which returns null. A null test alone does not catch an out-of-range
            // level.
            default:
                return new MapData();
            }


    }
}
