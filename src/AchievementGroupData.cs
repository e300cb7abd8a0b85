/// <summary>
/// One group of achievements: tiers completed one after another, each tier granting the group's
/// bonus. Set up from its id, like ComponentData.
/// </summary>
public class AchievementGroupData
{
    public int id;
    public string groupName;
    /// <summary>
    /// What each completed tier grants. The plainest rule the callers imply: every tier of a group
    /// gives the same 1.1 (a 10% multiplier, or 1.1 points where a caller adds it flat).
    /// </summary>
    public double tierBonus = 1.1;

    public AchievementGroupData(int id)
    {
        this.id = id;
        switch (id)
        {
            case 250: groupName = "Double Fountain"; break;
            case 251: groupName = "Triple Fountain"; break;
            case 252: groupName = "Fountainer"; break;
            case 450: groupName = "Factionist"; break;
            case 505: groupName = "Hero Finder"; break;
            case 530: groupName = "Classroom Colossus"; break;
            case 600: groupName = "Activity Generalist"; break;
            case 700: groupName = "Mission Timer"; break;
            case 710: groupName = "Endless Victory"; break;
            case 1060: groupName = "Dungeon Metopologist"; break;
            case 1070: groupName = "Uptime"; break;
            case 1500: groupName = "Power Creep"; break;
            case 2100: groupName = "Item Thrower"; break;
            case 2200: groupName = "Item Storm"; break;
            case 3500: groupName = "Building Buster"; break;
            case 4050: groupName = "Alchemist"; break;
            case 5020: groupName = "Specialty Blacksmith"; break;
            case 5100: groupName = "Multitasker"; break;
            case 5140: groupName = "Potion Coin Connoisseur"; break;
            case 5150: groupName = "Potion Expansionist"; break;
            case 5160: groupName = "Tincture Trader"; break;
            case 5190: groupName = "Tincture Hoarder"; break;
            case 5210: groupName = "Apothecary Virtuoso"; break;
            case 5230: groupName = "Brewing"; break;
            case 5240: groupName = "Merchant Mogul"; break;
            case 5300: groupName = "The Nuclear Option"; break;
            case 5400: groupName = "Steel Trap"; break;
            case 5500: groupName = "Fusion Genius"; break;
            case 6050: groupName = "Artifactor's Victory"; break;
            case 7050: groupName = "World Walker"; break;
            case 7100: groupName = "Adventure Master"; break;
            case 8050: groupName = "Research Expedition"; break;
            case 9050: groupName = "Mythology Master"; break;
            case 9550: groupName = "Time Escape"; break;
            case 11050: groupName = "Permaculture"; break;
            case 11060: groupName = "HDA"; break;
            case 11070: groupName = "Vertical Farm"; break;
            case 11100: groupName = "The Farmer"; break;
            case 11500: groupName = "Foundry"; break;
            case 11510: groupName = "Quartermaster"; break;
            case 13100: groupName = "Acolyte Defoliation"; break;
            case 13110: groupName = "Tension Transformer"; break;
            case 13200: groupName = "Drawback Drainer"; break;
            case 13210: groupName = "Relic Tinker"; break;
            // 999999 stands in for the groups not made yet; it is a group like any other, so
            // nothing breaks when a player has no tier of it.
            case 999999: groupName = "Unfinished Achievements"; break;
        }
    }

    public double GetTierBonus(int tier)
    {
        return tierBonus;
    }
}
