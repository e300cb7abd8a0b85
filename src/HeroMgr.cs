using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using CustomMethodExtensions;

public class HeroMgr : MonoBehaviour
{
    public GameManager GM;
    public Hero selectedHero;
    public int baseMaxHeroes = 4;
    public int maxHeroes = 4;
    public List<Party> parties = new();
    // The heroes the hero screen's slots hold, in the player's order.
    public List<Hero> heroSlots = new();

    // The hero slots: the base, one more per level of compute upgrade 1 and per purchase 100.
    public void CalculateMaxHeroes()
    {
        maxHeroes = baseMaxHeroes + GM.player.GetPurchase(100).purchased;

        if (GM.player.computing != null)
        {
            maxHeroes += (int)GM.player.computing.GetUpgrade(1).GetValue();
        }
    }

    /// <summary>
    /// The NPCs beside the heroes are the fortress foremen; the hero screen's NPC list has no file
    /// here, so this only counts the unlocked ones for the overview.
    /// </summary>
    public void DisplayNPCs()
    {
        GM.overviewMgr.NPCsUnlocked = GM.player.fortress.foremen.Count(f => f.unlocked);
    }

    // The party of that activity, made (empty) on first use.
    public Party GetParty(Activities activity)
    {
        return parties.GetOrAdd(p => p.activity == activity, () => new Party { activity = activity });
    }

    public void RepopulateHeroSlots()
    {
        heroSlots.Clear();
        heroSlots.AddRange(GM.player.heroes);
    }
}
