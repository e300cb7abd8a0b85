/// <summary>
/// One faction, set up from its id like ComponentData: the ids the game names (1 and 2 offered
/// on the overworld, 25 by a compute upgrade), each raising one global bonus as its level grows.
/// </summary>
public class FactionData
{
    public int id;
    public string factionName;
    public GlobalModTypes bonusType = GlobalModTypes.none;
    public double bonusPerLevel;

    public FactionData(int id)
    {
        this.id = id;
        switch (id)
        {
            case 1:
                factionName = "Faction 1";
                bonusType = GlobalModTypes.xpHero;
                bonusPerLevel = 0.02;
                break;
            case 2:
                factionName = "Faction 2";
                bonusType = GlobalModTypes.allMullets;
                bonusPerLevel = 0.02;
                break;
            case 25:
                factionName = "Faction 25";
                bonusType = GlobalModTypes.compGlobalCompute;
                bonusPerLevel = 0.02;
                break;
        }
    }

    /// <summary>
    /// The faction's multiplier for that bonus: 1 + bonusPerLevel x the faction's level, what the
    /// levels add raised by the faction boost bonus; 1 for every bonus the faction does not raise.
    /// </summary>
    public double GetModifierValue(Faction faction, GlobalModTypes modifier, GameManager GM)
    {
        if (modifier != bonusType)
        {
            return 1;
        }
        return 1 + bonusPerLevel * faction.level * GM.GetGlobalModValue(GlobalModTypes.factionBoost);
    }
}
