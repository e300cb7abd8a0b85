using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class HeroMgr : MonoBehaviour
{
    public GameManager GM;
    public Hero selectedHero;
    // The heroes the hero screen's slots hold, in the player's order.
    public List<Hero> heroSlots = new();

    public void CalculateMaxHeroes()
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// The NPCs beside the heroes are the fortress foremen; the hero screen's NPC list has no file
    /// here, so this only counts the unlocked ones for the overview.
    /// </summary>
    public void DisplayNPCs()
    {
        GM.overviewMgr.NPCsUnlocked = GM.player.fortress.foremen.Count(f => f.unlocked);
    }

    public Party GetParty(Activities activity)
    {
        throw new NotImplementedException();
    }

    public void RepopulateHeroSlots()
    {
        heroSlots.Clear();
        heroSlots.AddRange(GM.player.heroes);
    }
}
