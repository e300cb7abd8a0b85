/*
 * Maps an enemy id to a newly built EnemyData with a single switch. Each case sets the enemy's
 * type. A world's regular enemies also get a drop list of that world's materials. Minibosses,
 * bosses, shared, rare and trial enemies leave the drop table as EnemyData creates it. The method
 * keeps no state and caches nothing, so calls may come in any order, and ids the switch does not
 * list return null rather than an empty record.
 */
using System.Collections.Generic;

/// <summary>
/// The enemies that MapDB names, with what MapData reads of them. A world's enemies are numbered
/// from its level times 100, its minibosses from 80 and its bosses from 90 within that hundred. A
/// regular enemy drops the base materials of its home world (the chance-1 materials that world's
/// maps list). The files name no minions, so no boss has any. Any other id gives null.
/// </summary>
public static class EnemyDB
{

    /// <summary>
    /// Every listed id leaves through its break and the single return at the end, and only the
    /// default case returns early. A caller therefore gets null for an unknown id and must check
    /// for it before reading enemyType or dropTable. The id is not range-checked first, so 150 or
    /// 5004, for example, fall to default like any other unlisted value.
    /// </summary>
    public static EnemyData GetEnemyData(int enemyID)
    {
        // This is built before the switch so that each case only fills in fields. A new object and
        // a new drop list are made on every call, so a caller that edits the result, for example
        // by adding to its drops, affects no other lookup of the same id. On an unknown id this
        // object is simply dropped.
        EnemyData data = new EnemyData();
        switch (enemyID)
        {
            // Turdtorial World
            case 100: case 101: case 102: case 103: case 104: case 105:
            case 106:
                // Material ids are 10000 plus the world's hundred. Turdtorial World is world 1, so
                // its enemies drop 10100, and world 12 drops from 11200 onward. Turdtorial World
                // alone lists a single material.
                data.enemyType = EnemyType.basic;
                // Assigning a new list replaces whatever list the new Droptables held, so the
                // drops are exactly the entries written here.
                data.dropTable.drops = new List<Drop>
                {
                    new Drop(10100, 1, 1),
                };
                break;
            case 180:
                // Minibosses get no drop list here, so their drop table stays as EnemyData's
                // initializer leaves it.
                data.enemyType = EnemyType.miniboss;
                break;
            case 195:
                data.enemyType = EnemyType.boss;
                break;

            // Slime World
            case 200: case 201: case 202: case 203: case 204: case 205:
            case 206: case 207: case 208: case 209:
                data.enemyType = EnemyType.basic;
                // Every regular enemy from 200 to 209 gets the same five materials, 10200 to
                // 10204, though each call builds its own list.
                data.dropTable.drops = new List<Drop>
                {
                    new Drop(10200, 1, 1),
                    new Drop(10201, 1, 1),
                    new Drop(10202, 1, 1),
                    new Drop(10203, 1, 1),
                    new Drop(10204, 1, 1),
                };
                break;
            case 280: case 281: case 282:
                data.enemyType = EnemyType.miniboss;
                break;
            case 295:
                data.enemyType = EnemyType.boss;
                break;

            // The Five Lands
            case 300: case 301: case 302: case 303: case 304: case 305:
            case 306: case 307: case 308: case 309: case 310:
                data.enemyType = EnemyType.basic;
                data.dropTable.drops = new List<Drop>
                {
                    new Drop(10300, 1, 1),
                    new Drop(10301, 1, 1),
                    new Drop(10302, 1, 1),
                    new Drop(10303, 1, 1),
                    new Drop(10304, 1, 1),
                };
                break;
            case 380: case 381: case 382:
                data.enemyType = EnemyType.miniboss;
                break;
            // The Five Lands' boss is at 390, not 395 as in most worlds, so code that finds a boss
            // by adding 95 to the world's hundred would miss it. The same holds for Dagobutt's
            // 1290.
            case 390:
                data.enemyType = EnemyType.boss;
                break;

            // The Doongocks
            case 400: case 401: case 402: case 403: case 404: case 405:
            case 406: case 407: case 408: case 409: case 410:
                data.enemyType = EnemyType.basic;
                data.dropTable.drops = new List<Drop>
                {
                    new Drop(10400, 1, 1),
                    new Drop(10401, 1, 1),
                    new Drop(10402, 1, 1),
                    new Drop(10403, 1, 1),
                    new Drop(10404, 1, 1),
                };
                break;
            case 480: case 481: case 482: case 483:
                data.enemyType = EnemyType.miniboss;
                break;
            case 495:
                data.enemyType = EnemyType.boss;
                break;

            // The Flameswamp
            case 500: case 501: case 502: case 503: case 504: case 505:
            case 506: case 507: case 508: case 509: case 510:
                data.enemyType = EnemyType.basic;
                data.dropTable.drops = new List<Drop>
                {
                    new Drop(10500, 1, 1),
                    new Drop(10501, 1, 1),
                    new Drop(10502, 1, 1),
                    new Drop(10503, 1, 1),
                    new Drop(10504, 1, 1),
                };
                break;
            case 580: case 581: case 582: case 583:
                data.enemyType = EnemyType.miniboss;
                break;
            case 595:
                data.enemyType = EnemyType.boss;
                break;

            // Alwayswinter Wood
            case 600: case 601: case 602: case 603: case 604: case 605:
            case 606: case 607: case 608: case 609: case 610:
                data.enemyType = EnemyType.basic;
                data.dropTable.drops = new List<Drop>
                {
                    new Drop(10600, 1, 1),
                    new Drop(10601, 1, 1),
                    new Drop(10602, 1, 1),
                    new Drop(10603, 1, 1),
                    new Drop(10604, 1, 1),
                };
                break;
            case 680: case 681: case 682: case 683:
                data.enemyType = EnemyType.miniboss;
                break;
            case 695:
                data.enemyType = EnemyType.boss;
                break;

            // Mustardfar
            case 700: case 701: case 702: case 703: case 704: case 705:
            case 706: case 707: case 708: case 709: case 710:
                data.enemyType = EnemyType.basic;
                data.dropTable.drops = new List<Drop>
                {
                    new Drop(10700, 1, 1),
                    new Drop(10701, 1, 1),
                    new Drop(10702, 1, 1),
                    new Drop(10703, 1, 1),
                    new Drop(10704, 1, 1),
                };
                break;
            case 780: case 781: case 782: case 783:
                data.enemyType = EnemyType.miniboss;
                break;
            case 795:
                data.enemyType = EnemyType.boss;
                break;

            // Middle Girth
            case 800: case 801: case 802: case 803: case 804: case 805:
            case 806: case 807: case 808: case 809: case 810:
                data.enemyType = EnemyType.basic;
                data.dropTable.drops = new List<Drop>
                {
                    new Drop(10800, 1, 1),
                    new Drop(10801, 1, 1),
                    new Drop(10802, 1, 1),
                    new Drop(10803, 1, 1),
                    new Drop(10804, 1, 1),
                };
                break;
            case 880: case 881: case 882: case 883:
                data.enemyType = EnemyType.miniboss;
                break;
            case 895:
                data.enemyType = EnemyType.boss;
                break;

            // Turdnia
            case 900: case 901: case 902: case 903: case 904: case 905:
            case 906: case 907: case 908: case 909: case 910:
                data.enemyType = EnemyType.basic;
                data.dropTable.drops = new List<Drop>
                {
                    new Drop(10900, 1, 1),
                    new Drop(10901, 1, 1),
                    new Drop(10902, 1, 1),
                    new Drop(10903, 1, 1),
                    new Drop(10904, 1, 1),
                };
                break;
            case 980: case 981: case 982: case 983:
                data.enemyType = EnemyType.miniboss;
                break;
            // Turdnia is the only world with two boss ids, 995 and 996.
            case 995: case 996:
                data.enemyType = EnemyType.boss;
                break;

            // Waturdworld
            case 1000: case 1001: case 1002: case 1003: case 1004: case 1005:
            case 1006: case 1007: case 1008: case 1009: case 1010:
                data.enemyType = EnemyType.basic;
                data.dropTable.drops = new List<Drop>
                {
                    new Drop(11000, 1, 1),
                    new Drop(11001, 1, 1),
                    new Drop(11002, 1, 1),
                    new Drop(11003, 1, 1),
                    new Drop(11004, 1, 1),
                };
                break;
            case 1080: case 1081: case 1082: case 1083:
                data.enemyType = EnemyType.miniboss;
                break;
            case 1095:
                data.enemyType = EnemyType.boss;
                break;

            // Dorksny World
            case 1100: case 1101: case 1102: case 1103: case 1104: case 1105:
            // Besides 1100 to 1110, the ids 1115, 1116, 1125 and 1126 are also regular enemies
            // with the same drops, so a world's regular ids are not always one unbroken run.
            case 1106: case 1107: case 1108: case 1109: case 1110: case 1115:
            case 1116: case 1125: case 1126:
                data.enemyType = EnemyType.basic;
                data.dropTable.drops = new List<Drop>
                {
                    new Drop(11100, 1, 1),
                    new Drop(11101, 1, 1),
                    new Drop(11102, 1, 1),
                    new Drop(11103, 1, 1),
                    new Drop(11104, 1, 1),
                };
                break;
            case 1180: case 1181: case 1182: case 1183:
                data.enemyType = EnemyType.miniboss;
                break;
            case 1195:
                data.enemyType = EnemyType.boss;
                break;

            // Dagobutt
            case 1200: case 1201: case 1202: case 1203: case 1204: case 1205:
            // Dagobutt likewise adds 1220, 1221, 1230 and 1231 after its run from 1200 to 1210.
            case 1206: case 1207: case 1208: case 1209: case 1210: case 1220:
            case 1221: case 1230: case 1231:
                data.enemyType = EnemyType.basic;
                // Dagobutt is the one world whose regular enemies drop six materials, 11200 to
                // 11205.
                data.dropTable.drops = new List<Drop>
                {
                    new Drop(11200, 1, 1),
                    new Drop(11201, 1, 1),
                    new Drop(11202, 1, 1),
                    new Drop(11203, 1, 1),
                    new Drop(11204, 1, 1),
                    new Drop(11205, 1, 1),
                };
                break;
            case 1280: case 1281: case 1282: case 1283:
                data.enemyType = EnemyType.miniboss;
                break;
            case 1290:
                data.enemyType = EnemyType.boss;
                break;

            // Enemies met in many worlds, and the infinity portals' own enemies, drop nothing.
            case 1: case 6000: case 6001: case 6002: case 6003: case 6004: case 6005: case 6006: case 6007:
                // These ids lie outside the world-hundred scheme, so no world can be worked out
                // from them. The miniboss and boss cases below use the same 6000 range.
                data.enemyType = EnemyType.basic;
                break;
            case 6020: case 6021:
                data.enemyType = EnemyType.miniboss;
                break;
            case 6030: case 6031:
                data.enemyType = EnemyType.boss;
                break;

            // The rare enemies of the maps' rare tables.
            case 5000: case 5001: case 5002: case 5003:
                // These are the only ids given the rare type, and their drop list is left unset
                // like the bosses'.
                data.enemyType = EnemyType.rare;
                break;

            // The ALPHA MULLET trial.
            case 100001: case 100002: case 100003: case 100004: case 100005:
                // Trial ids start at 100000, far above the world numbering. Here the boss takes
                // the lowest id, 100000, and its regular enemies follow from 100001 to 100005.
                data.enemyType = EnemyType.basic;
                break;
            case 100000:
                data.enemyType = EnemyType.boss;
                break;

            default:
                // This is the only early exit: unlisted ids, negatives and 0 included, give null
                // instead of an EnemyData.
                return null;
        }
        return data;
    }
}
