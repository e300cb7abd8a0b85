using System.Collections.Generic;

/// <summary>
/// A feature of the fortress (banker, computing...): locked until the game's path unlocks it, it
/// gains XP and levels up, takes workers and holds alerts for the overview.
/// </summary>
public class GameFeature
{
    public Feature feature;
    public int level;
    public bool unlocked;
    public int assignedWorkers;
    public double xp;
    public List<Alert> alerts = new();

    public GameFeature(Feature feature)
    {
        this.feature = feature;
    }

    // XP curve: reaching the next level takes 100 XP times that level, so each level costs more
    // than the last (level 0 to 1 takes 100, 1 to 2 takes 200...).
    public double GetXpForNextLevel()
    {
        return 100 * (level + 1);
    }

    public void AddAlert(int alertID, string text)
    {
        ClearAlert(alertID);
        alerts.Add(new Alert(alertID, text));
    }

    public void ClearAlert(int alertID)
    {
        alerts.RemoveAll(a => a.id == alertID);
    }

    public void AddWorker(GameManager GM)
    {
        assignedWorkers++;
    }

    public void RemoveWorker(GameManager GM)
    {
        if (assignedWorkers > 0)
        {
            assignedWorkers--;
        }
    }

    /// <summary>
    /// Adds the XP (raised by the XP bonus) and levels up as often as it reaches the next level.
    /// Returns true when at least one level was gained.
    /// </summary>
    public bool GainXP(double amount, GameManager GM, Party party = null)
    {
        xp += amount * GetXpBonus(GM, party);
        bool leveled = false;
        while (xp >= GetXpForNextLevel())
        {
            xp -= GetXpForNextLevel();
            level++;
            leveled = true;
        }
        return leveled;
    }

    // Each worker adds its per-worker bonus: 1 + perWorker x workers.
    public double GetWorkerBonus(double perWorker, GameManager GM)
    {
        return 1 + perWorker * assignedWorkers;
    }

    // The feature XP global bonus, raised further by the party's effect when a party is given.
    public double GetXpBonus(GameManager GM, Party party)
    {
        double bonus = GM.GetGlobalModValue(GlobalModTypes.xpFeature);
        if (party != null)
        {
            bonus *= party.CalculatePartyEffect();
        }
        return bonus;
    }

    public float GetXpPercentage()
    {
        return (float)(xp / GetXpForNextLevel());
    }

    public string GetXpString()
    {
        return DisplayConversions.Display_KMBT(xp) + " / " + DisplayConversions.Display_KMBT(GetXpForNextLevel());
    }

    public void Unlock(GameManager GM, bool notify = true)
    {
        if (unlocked)
        {
            return;
        }
        unlocked = true;
        if (notify)
        {
            GM.PopUpMessage(feature + " unlocked!");
        }
    }
}
