using System.Collections.Generic;
using System.Linq;
using CustomMethodExtensions;

public class Player
{
    public double gameTime;
    public float offlineTime;
    public float boughtTime;
    public int currentFactionID;
    // A new game starts with one hero, a paladin.
    public List<Hero> heroes = new() { new Hero(1) };
    public List<PlotProgress> plotProgress = new();
    public List<CombatHelper> combatHelpers = new();
    // Buffs that an item used outside battle gave every hero or every enemy.
    public List<Buff> heroBuffs = new();
    public List<Buff> enemyBuffs = new();
    public Metrics metrics = new();
    public Settings settings = new();
    public Alchemist alchemist = new();
    public Apothecary apothecary = new();
    public Armorer armorer = new();
    public Artifactory artifactory = new();
    public Blacksmith blacksmith = new();
    public Blessings blessings = new();
    public Computing computing;
    public Dojo dojo = new();
    public DungeonDivers dungeonDivers = new();
    public Expeditions expeditions = new();
    public Fortress fortress = new();
    public Garden garden = new();
    public Inventory inv = new();
    public Library library = new();
    public Maps maps = new();
    public Quester quester = new();
    public Reliquary reliquary = new();
    public ResearchLab researchLab = new();
    public List<Resource> resources = new();
    public List<GameFeature> features = new();
    public List<Hint> hints = new();
    public List<Purchase> purchases = new();
    // The highest tier completed in each achievement group, by group id.
    public Dictionary<int, int> achievementTiers = new();
    // The game's path unlocks (factions, queued builds...) reached so far.
    public List<Unlocks> unlocks = new();

    // A buff replaces any buff of the same kind on that side.
    public void AddBuff(Buff buff, bool toHeroes, GameManager GM)
    {
        List<Buff> sideBuffs = toHeroes ? heroBuffs : enemyBuffs;
        sideBuffs.RemoveAll(b => b.buff == buff.buff);
        sideBuffs.Add(buff);
    }

    public bool CanAffordResource(Resource res)
    {
        return GetResource(res.type).amount >= res.amount;
    }

    public void GainResource(Resource res, GameManager GM, bool ignoreCap = false)
    {
        GetResource(res.type).Gain(res.amount, GM, ignoreCap);
    }

    public void GainResource(ResourceType type, double amount, GameManager GM, bool ignoreCap = false, bool flag2 = false, bool flag3 = false)
    {
        // ignoreCap lets the gain pass the storage cap; the other flags are the callers' own notes.
        GetResource(type).Gain(amount, GM, ignoreCap);
    }

    public GameFeature GetFeature(Feature feature)
    {
        return features.GetOrAdd(f => f.feature == feature, () => new GameFeature(feature));
    }

    // The product of the enemies' buffs of that kind; 1 when there are none.
    public double GetGlobalEnemyBuffValue(GlobalModTypes type)
    {
        double value = 1;
        foreach (Buff buff in enemyBuffs.Where(b => b.buff == type))
        {
            value *= buff.modAmount;
        }
        return value;
    }

    // The product of the heroes' buffs of that kind; 1 when there are none.
    public double GetGlobalHeroBuffValue(GlobalModTypes type)
    {
        double value = 1;
        foreach (Buff buff in heroBuffs.Where(b => b.buff == type))
        {
            value *= buff.modAmount;
        }
        return value;
    }

    public Hint GetHint(int hintID)
    {
        return hints.GetOrAdd(h => h.id == hintID, () => new Hint { id = hintID });
    }

    public PlotProgress GetPlotProgress(int plotID)
    {
        return plotProgress.GetOrAdd(p => p.id == plotID, () => new PlotProgress(plotID));
    }

    public Purchase GetPurchase(int purchaseID)
    {
        return purchases.GetOrAdd(p => p.id == purchaseID, () => new Purchase { id = purchaseID });
    }

    public Resource GetResource(ResourceType type)
    {
        return resources.GetOrAdd(r => r.type == type, () => new Resource(type));
    }

    // Tiers are completed in order, so a tier is complete once the group's highest completed
    // tier has reached it.
    public bool IsAchievementComplete(AchievementGroupData group, int tier)
    {
        int highest;
        return achievementTiers.TryGetValue(group.id, out highest) && highest >= tier;
    }

    public bool IsUnlocked(Unlocks unlock)
    {
        return unlocks.Contains(unlock);
    }

    public void SpendResource(ResourceType type, double amount)
    {
        GetResource(type).Spend(amount);
    }

    /// <summary>
    /// One talent's bonus rolled up over a group of heroes: starting from baseValue (1, the neutral
    /// multiplier, at every call), each hero who has learned the talent multiplies in its bonus
    /// as a multiplier (extraLevels is handed on to Talent.GetTalentBonus; its flag false asks for the
    /// multiplier, since GetTalentBonus(hero) alone is the bonus part, the fraction that
    /// ExecuteCombatEffects reads for talent 7053). No hero with the talent gives baseValue.
    /// </summary>
    public double TalentBonusRollUp(List<Hero> heroes, int talentID, int extraLevels, int baseValue)
    {
        double total = baseValue;
        foreach (Hero hero in heroes)
        {
            Talent talent = hero.GetTalent(talentID);
            if (talent != null && talent.level > 0)
            {
                total *= talent.GetTalentBonus(hero, false, extraLevels);
            }
        }
        return total;
    }

    public void Unlock(Unlocks unlock)
    {
        if (!unlocks.Contains(unlock))
        {
            unlocks.Add(unlock);
        }
    }
}
