/*
 * Holds the store's three tab lists of purchase ids as static lists, plus a switch that builds the
 * data for one purchase id. GetPurchaseData makes a new PurchaseData on every call and returns
 * null for any id it has no case for. The lists are public, static and mutable, so any change to
 * one is seen by all code that reads it for the rest of the session.
 */
using System.Collections.Generic;

/// <summary>
/// The dragon-mullet store's stock: the ids each tab lists, in order, and the data of each
/// purchase.
/// </summary>
public static class PurchaseDB
{
    // The usable items the maps drop (MapDB's usable drops), bought one at a time for their
    // baseValue in dragon mullets.
    public static List<int> purchaseConsumableIdList = new()
    {
        1000, 1001, 1002, 1003, 1004, 1005, 1006, 1007,
        1010, 1011, 1012, 1013, 1014, 1015, 1016,
        1030, 1031, 1032, 1033, 1034, 1035,
        1050, 1051, 1052, 1053, 1054, 1055,
        1070, 1071, 1072, 1073, 1074, 1075, 1076,
        1090, 1091, 1092, 1093, 1094, 1095, 1096, 1097,
        1110, 1111, 1112, 1113, 1114, 1115, 1116,
        1130, 1131, 1132, 1133, 1134,
        1150, 1151, 1152, 1154,
        1170, 1171, 1172,
        1180, 1181, 1182, 1183,
        1190, 1191, 1192, 1193,
        1200, 1201, 1202, 1203,
        1400, 1401, 1402, 1403,
        1420, 1421, 1422, 1423, 1424,
        1500, 1501, 1502, 1503,
        1510, 1511, 1512,
        1520, 1521, 1522, 1523,
        1530, 1531, 1532, 1533,
        1600, 1601, 1602, 1603, 1604, 1605,
        1610, 1611, 1612, 1613
    };
    // The files give no tab for a purchase, so the bonuses and the parts that work by themselves
    // (settings, reserves, foremen, teams) are automation, and what adds slots or the next of
    // something is an unlock.
    public static List<int> purchaseAutomationIdList = new() { 53, 57, 82, 130, 151, 160, 161, 170, 172, 180, 181, 182, 190, 191, 192, 200, 241, 242, 258, 300, 301, 302, 340 };
    /// <summary>
    /// Every id here and in the automation list has a case in GetPurchaseData, and no id appears in
    /// both lists. The consumable ids in the 1000s have no case there, so looking one of them up
    /// gives null.
    /// </summary>
    public static List<int> purchaseUnlocksIdList = new() { 100, 105, 110, 115, 116, 117, 118, 132, 140, 150, 153, 156, 157, 158, 171, 202, 210, 212, 220, 243 };

    /// <summary>
    /// The purchases that the files name: the cases of PurchaseManager.ProcessOneTimePurchase and
    /// the purchases that GlobalModifier, SkillManager and ComputingMgr read. Any other id has no
    /// data and gives null. Each one's effect is its case in ProcessOneTimePurchase, or the bonus
    /// that reads its count.
    /// </summary>
    public static PurchaseData GetPurchaseData(int id)
    {
        // The cases are grouped only for reading. The switch matches on id alone, so the group a
        // case sits under does not set its tab; the lists above do.
        switch (id)
        {
            // Automation
            case 53: return new PurchaseData(id, "Adventure Autopilot", "Adds the settings buttons that let adventures run on their own", 250, 1);
            // Each case passes the id it was called with into the new object, so the returned data
            // always carries the id that was asked for.
            case 57: return new PurchaseData(id, "Speedy Builders", "Buildings go up 10% faster", 200, 1);
            case 82: return new PurchaseData(id, "Research Reserves", "Research beyond the lab's cap is kept in reserves", 300, 1);
            case 130: return new PurchaseData(id, "Fourth Foreman", "Hire a fourth foreman for the fortress", 500, 1);
            case 151: return new PurchaseData(id, "Artifact Charger", "Every artifact charges 10% faster", 300, 1);
            case 160: return new PurchaseData(id, "Whetstone", "Rerolled equipment rolls closer to its best", 200, 1);
            case 161: return new PurchaseData(id, "Master Whetstone", "Rerolled equipment rolls closer still to its best", 400, 1);
            // Most automation purchases pass 1 as their last argument. Here and at 180, 190 and
            // 191 it is 3, and at 182 it is 4.
            case 170: return new PurchaseData(id, "Expedition Team", "Deploy another expedition team", 300, 3);
            case 172: return new PurchaseData(id, "Expedition Maps", "Expeditions travel 5% faster and 5% farther", 250, 1);
            case 180: return new PurchaseData(id, "Research Team", "Another research team works in the lab", 300, 3);
            case 181: return new PurchaseData(id, "Lab Coats", "Research is 5% faster and 5% more efficient", 250, 1);
            case 182: return new PurchaseData(id, "Reserve Tanks", "Research reserves hold 25% more", 150, 4);
            case 190: return new PurchaseData(id, "Holy Water", "Blessings are 10% stronger", 200, 3);
            case 191: return new PurchaseData(id, "Blessed Blessings", "Blessings of blessing power are 10% stronger", 200, 3);
            case 192: return new PurchaseData(id, "Lasting Blessings", "Blessings last 10% longer", 250, 1);
            case 200: return new PurchaseData(id, "Study Lamp", "Study is 10% faster", 200, 1);
            case 241: return new PurchaseData(id, "Relic Charger", "Relics charge 5% faster", 250, 1);
            case 242: return new PurchaseData(id, "Relic Ward", "Relic drawbacks are reduced by 5%", 250, 1);
            case 258: return new PurchaseData(id, "Component Swap", "Swap the components of two mainframe cells", 150, 1);
            case 300: return new PurchaseData(id, "Foundry Bellows", "The chip foundry works 5% faster", 250, 1);
            case 301: return new PurchaseData(id, "Heat Sinks", "The mainframe takes 5% more heat", 250, 1);
            case 302: return new PurchaseData(id, "Overclock", "The mainframe computes 5% more", 250, 1);
            case 340: return new PurchaseData(id, "Relic Polish", "Relic bonuses are 5% stronger", 300, 1);
            // Unlocks
            case 100: return new PurchaseData(id, "Hero Slot", "Room for one more hero", 300, 5);
            // Unlock purchases mostly take 3 or 5 as their last argument, and Faction Pact alone
            // has 1.
            case 105: return new PurchaseData(id, "Skill Slot", "Heroes equip one more skill", 300, 3);
            case 110: return new PurchaseData(id, "Skill Loadout", "One more skill loadout", 200, 3);
            case 115: return new PurchaseData(id, "Equipment Bag", "10 more equipment slots", 100, 5);
            case 116: return new PurchaseData(id, "Material Bag", "10 more material slots", 100, 5);
            case 117: return new PurchaseData(id, "Item Belt", "Heroes carry one more usable item into battle", 200, 3);
            case 118: return new PurchaseData(id, "Usable Bag", "10 more usable item slots", 100, 5);
            case 132: return new PurchaseData(id, "Fortress Expansion", "50 more building space", 200, 5);
            case 140: return new PurchaseData(id, "Faction Pact", "Unlock faction 20", 500, 1);
            case 150: return new PurchaseData(id, "Artifact Slot", "One more artifact slot", 300, 3);
            // Artifact Discovery, Troll Discovery and Relic Discovery are the only purchases with
            // 0 as their last argument.
            case 153: return new PurchaseData(id, "Artifact Discovery", "Discover the next artifact", 200, 0);
            case 156: return new PurchaseData(id, "Alchemy Vat", "Another alchemy vat", 250, 3);
            case 157: return new PurchaseData(id, "Distiller", "Another apothecary distiller", 250, 3);
            case 158: return new PurchaseData(id, "Brewer", "Another apothecary brewer", 250, 3);
            case 171: return new PurchaseData(id, "Expedition Slot", "Send one more expedition at a time", 100, 5);
            case 202: return new PurchaseData(id, "Library Book", "Unlock the next library book", 150, 5);
            case 210: return new PurchaseData(id, "Garden Plot", "Another garden plot", 200, 5);
            case 212: return new PurchaseData(id, "Troll Discovery", "A new troll finds its way to the garden", 200, 0);
            case 220: return new PurchaseData(id, "Dojo Training Item", "Unlock the next dojo training item", 150, 5);
            case 243: return new PurchaseData(id, "Relic Discovery", "Discover the next relic", 300, 0);
            // Any id without a case, every consumable id included, returns null, so callers must
            // check the result before using it.
            default: return null;
        }
    }
}
