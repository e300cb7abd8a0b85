using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class HeroMgr : MonoBehaviour
{
    public Hero selectedHero;
    public GameManager GM;
    // The heroes the hero screen's slots hold, in the player's order.
    public List<Hero> heroSlots = new();

    public void CalculateMaxHeroes()
    {
        throw new NotImplementedException();
    }

    public void DisplayNPCs()
    {
        throw new NotImplementedException();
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
