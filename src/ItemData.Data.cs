using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class ItemData
{

    public ItemData(int id)
    {
        this.id = id;
        // Only the ids listed below are recognised. Any other id leaves every field at its
        // default, with a null name.
        switch (id)
        {
            // ===== USABLE ITEMS =====
            // The usable drops of MapDB, each family of ten ids one kind of item in tiers. No file
            // names or prices them, so each is named by its id, and its value in dragon mullets is
            // 10 per tier, the tier being the last digit plus one (1000 is worth 10, 1007 is worth 80).
            case 1000: case 1001: case 1002: case 1003: case 1004: case 1005: case 1006: case 1007:
            case 1010: case 1011: case 1012: case 1013: case 1014: case 1015: case 1016:
            case 1030: case 1031: case 1032: case 1033: case 1034: case 1035:
            case 1050: case 1051: case 1052: case 1053: case 1054: case 1055:
            case 1070: case 1071: case 1072: case 1073: case 1074: case 1075: case 1076:
            case 1090: case 1091: case 1092: case 1093: case 1094: case 1095: case 1096: case 1097:
            case 1110: case 1111: case 1112: case 1113: case 1114: case 1115: case 1116:
            case 1130: case 1131: case 1132: case 1133: case 1134:
            case 1150: case 1151: case 1152: case 1154:
            case 1170: case 1171: case 1172:
            case 1180: case 1181: case 1182: case 1183:
            case 1190: case 1191: case 1192: case 1193:
            case 1200: case 1201: case 1202: case 1203:
            case 1400: case 1401: case 1402: case 1403:
            case 1420: case 1421: case 1422: case 1423: case 1424:
            case 1500: case 1501: case 1502: case 1503:
            case 1510: case 1511: case 1512:
            case 1520: case 1521: case 1522: case 1523:
            case 1530: case 1531: case 1532: case 1533:
            case 1600: case 1601: case 1602: case 1603: case 1604: case 1605:
            case 1610: case 1611: case 1612: case 1613:
                type = ItemType.usable;
                name = "Usable Item " + id.ToString();
                desc = "A usable item, found on the maps";
                baseValue = 10 * (id % 10 + 1);
                break;
        }
    }

    public EquipModData GetEquipModData(Stats stat, ModType type)
    {
        throw new NotImplementedException();
    }

    public SpecialProperty HasProperty(GlobalModTypes bonus)
    {
        throw new NotImplementedException();
    }
}
