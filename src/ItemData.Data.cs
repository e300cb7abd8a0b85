using System.Collections.Generic;

public partial class ItemData
{
    // ===== EQUIPMENT TEMPLATES =====
    // The stat templates a new piece rolls its stats from, and the special properties it comes
    // with (a value of 0 rolls from the property's table range, any other value rolls around it).
    public readonly List<EquipModData> equipMods = new List<EquipModData>();
    public readonly List<SpecialProperty> properties = new List<SpecialProperty>();
    // ===== ITEM USE =====
    // The combat effects a usable item carries out when used in battle (UseItem.UseItemInBattle).
    public readonly List<CombatEffect> itemEffects = new List<CombatEffect>();

    public ItemData(int id)
    {
        this.id = id;
        // Only the ids listed below are recognised; any other id keeps the defaults and empty
        // template lists.
        switch (id)
        {
            // ===== EQUIPMENT =====
            // The equipment of the maps' drop tables (MapDB equipDrops) comes in tiers, one per
            // stretch of maps; level is the map level where the tier first drops. Within a tier the
            // slots go round weapon, head, body, hands, feet, accessory by id, and the stat
            // templates come from the slot and the tier (below the switch).
            case >= 100 and <= 105:
                type = ItemType.equipment;
                equipTier = 1;
                level = 1;
                slot = (EquipSlot)((id - 100) % 6);
                break;

            case >= 110 and <= 121:
                type = ItemType.equipment;
                equipTier = 2;
                level = 2;
                slot = (EquipSlot)((id - 110) % 6);
                break;

            case >= 130 and <= 140:
                type = ItemType.equipment;
                equipTier = 3;
                level = 3;
                slot = (EquipSlot)((id - 130) % 6);
                break;

            case >= 160 and <= 170:
                type = ItemType.equipment;
                equipTier = 4;
                level = 4;
                slot = (EquipSlot)((id - 160) % 6);
                break;

            case >= 190 and <= 202:
                type = ItemType.equipment;
                equipTier = 5;
                level = 5;
                slot = (EquipSlot)((id - 190) % 6);
                break;

            case >= 210 and <= 222:
                type = ItemType.equipment;
                equipTier = 6;
                level = 6;
                slot = (EquipSlot)((id - 210) % 6);
                break;

            case >= 230 and <= 242:
                type = ItemType.equipment;
                equipTier = 7;
                level = 11;
                slot = (EquipSlot)((id - 230) % 6);
                break;

            // Uniques: the rare equipment drop of each map from map 2 on, its id that map's level.
            // Each has the tier of the map's other equipment and comes with its own special
            // properties.
            case 2:
                type = ItemType.equipment;
                name = "Unique Weapon of Map 2";
                equipTier = 1;
                level = 2;
                slot = EquipSlot.weapon;
                properties.Add(new SpecialProperty(GlobalModTypes.damageRegular, 0));
                break;

            case 4:
                type = ItemType.equipment;
                name = "Unique Accessory of Map 4";
                equipTier = 3;
                level = 4;
                slot = EquipSlot.accessory;
                properties.Add(new SpecialProperty(GlobalModTypes.xpHero, .05));
                break;

            case 5:
                type = ItemType.equipment;
                name = "Unique Body Armor of Map 5";
                equipTier = 3;
                level = 5;
                slot = EquipSlot.body;
                properties.Add(new SpecialProperty(GlobalModTypes.resistAllStatus, 0));
                break;

            case 6:
                type = ItemType.equipment;
                name = "Unique Helm of Map 6";
                equipTier = 4;
                level = 6;
                slot = EquipSlot.head;
                properties.Add(new SpecialProperty(GlobalModTypes.skillCooldown, .08));
                break;

            case 7:
                type = ItemType.equipment;
                name = "Unique Gloves of Map 7";
                equipTier = 5;
                level = 7;
                slot = EquipSlot.hands;
                properties.Add(new SpecialProperty(GlobalModTypes.chanceDodge, 0));
                break;

            case 8:
                type = ItemType.equipment;
                name = "Unique Boots of Map 8";
                equipTier = 5;
                level = 8;
                slot = EquipSlot.feet;
                properties.Add(new SpecialProperty(GlobalModTypes.dungeonEventSuccess, .15));
                break;

            case 9:
                type = ItemType.equipment;
                name = "Unique Weapon of Map 9";
                equipTier = 6;
                level = 9;
                slot = EquipSlot.weapon;
                properties.Add(new SpecialProperty(GlobalModTypes.inflictBurn, 0));
                properties.Add(new SpecialProperty(GlobalModTypes.chanceCrit, .1));
                break;

            case 10:
                type = ItemType.equipment;
                name = "Unique Accessory of Map 10";
                equipTier = 6;
                level = 10;
                slot = EquipSlot.accessory;
                properties.Add(new SpecialProperty(GlobalModTypes.combatMullets, .12));
                break;

            case 11:
                type = ItemType.equipment;
                name = "Unique Body Armor of Map 11";
                equipTier = 7;
                level = 11;
                slot = EquipSlot.body;
                properties.Add(new SpecialProperty(GlobalModTypes.defendAll, 0));
                properties.Add(new SpecialProperty(GlobalModTypes.maxHP, .03));
                break;

            case 12:
                type = ItemType.equipment;
                name = "Unique Weapon of Map 12";
                equipTier = 7;
                level = 12;
                slot = EquipSlot.weapon;
                properties.Add(new SpecialProperty(GlobalModTypes.damageAll, .02));
                break;

            case 13:
                type = ItemType.equipment;
                name = "Unique Accessory of Map 13";
                equipTier = 7;
                level = 13;
                slot = EquipSlot.accessory;
                properties.Add(new SpecialProperty(GlobalModTypes.xpFeature, 0));
                properties.Add(new SpecialProperty(GlobalModTypes.luck, .03));
                break;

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
                // Placeholder effects, as no file names an item's effects: each family (id / 10)
                // carries one kind of effect growing with the tier, the families taking in turn a
                // heal of an ally, damage to an enemy, a buff of an ally and a buff of the party.
                double tier = id % 10 + 1;
                CombatEffect effect;
                switch (id / 10 % 4)
                {
                    case 0:
                        targetType = TargetType.ally;
                        effect = new CombatEffect(CombatEffectType.heal, targetType, 0.1 * tier, 1);
                        break;
                    case 1:
                        targetType = TargetType.enemy;
                        effect = new CombatEffect(CombatEffectType.damage, targetType, 0.05 * tier, 1);
                        break;
                    default:
                        targetType = TargetType.ally;
                        itemUseScope = id / 10 % 4 == 3 ? ItemUseScope.party : ItemUseScope.battle;
                        effect = new CombatEffect(CombatEffectType.buff, targetType, 1, 1);
                        effect.AddBuff(new Buff { buff = GlobalModTypes.damageAll, modAmount = 1 + 0.05 * tier, buffDuration = 30 });
                        break;
                }
                effect.effectSource = EffectSource.item;
                itemEffects.Add(effect);
                break;
        }

        // The stat templates of every piece of equipment, by slot, all growing with the tier t:
        // (stat, add or multiply, start floor, start ceiling, per level, chance to be on a piece).
        // A weapon's damage multiplier is 1 to 1.5 at tier 1; the second stat of a slot is on
        // half of the pieces.
        if (type == ItemType.equipment && equipTier > 0)
        {
            double t = equipTier;

            if (name == null)
            {
                name = "Tier " + equipTier + " " + slot;
            }

            switch (slot)
            {
                case EquipSlot.weapon:
                    equipMods.Add(new EquipModData(Stats.damageMulti, ModType.mult, 1 * t, 1.5 * t, .05 * t));
                    break;
                case EquipSlot.head:
                    equipMods.Add(new EquipModData(Stats.perception, ModType.flat, 5 * t, 10 * t, .5 * t));
                    equipMods.Add(new EquipModData(Stats.aptitude, ModType.flat, 3 * t, 6 * t, .3 * t, .5f));
                    break;
                case EquipSlot.body:
                    equipMods.Add(new EquipModData(Stats.maxHP, ModType.flat, 20 * t, 40 * t, 2 * t));
                    break;
                case EquipSlot.hands:
                    equipMods.Add(new EquipModData(Stats.aptitude, ModType.flat, 5 * t, 10 * t, .5 * t));
                    equipMods.Add(new EquipModData(Stats.luck, ModType.flat, 3 * t, 6 * t, .3 * t, .5f));
                    break;
                case EquipSlot.feet:
                    equipMods.Add(new EquipModData(Stats.maxHP, ModType.flat, 10 * t, 20 * t, 1 * t));
                    equipMods.Add(new EquipModData(Stats.perception, ModType.flat, 3 * t, 6 * t, .3 * t, .5f));
                    break;
                case EquipSlot.accessory:
                    equipMods.Add(new EquipModData(Stats.luck, ModType.flat, 5 * t, 10 * t, .5 * t));
                    equipMods.Add(new EquipModData(Stats.mulletude, ModType.flat, 3 * t, 6 * t, .3 * t, .5f));
                    break;
            }
        }
    }

    // The template for that stat and kind of modifier, or null when the item has none.
    public EquipModData GetEquipModData(Stats stat, ModType type)
    {
        foreach (EquipModData mod in equipMods)
        {
            if (mod.stat == stat && mod.type == type)
            {
                return mod;
            }
        }
        return null;
    }

    // The special property the item comes with for that bonus, or null when it has none.
    public SpecialProperty HasProperty(GlobalModTypes bonus)
    {
        return FindSpecial(bonus);
    }

    public SpecialProperty FindSpecial(GlobalModTypes bonus)
    {
        foreach (SpecialProperty prop in properties)
        {
            if (prop.bonus == bonus)
            {
                return prop;
            }
        }
        return null;
    }
}
