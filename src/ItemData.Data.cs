using System.Collections.Generic;

public partial class ItemData
{
    // ===== EQUIPMENT TEMPLATES =====
    // The stat templates a new piece rolls its stats from, and the special properties it comes
    // with (a value of 0 rolls from the property's table range, any other value rolls around it).
    public readonly List<EquipModData> equipMods = new List<EquipModData>();
    public readonly List<SpecialProperty> properties = new List<SpecialProperty>();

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
