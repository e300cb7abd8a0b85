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
        throw new NotImplementedException();
    }
}
