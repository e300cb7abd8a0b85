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
    public int baseMaxHeroes = 4;
    public int maxHeroes = 4;
    public List<Party> parties = new();

    // The hero slots: the base, one more per level of compute upgrade 1 and per purchase 100.
    public void CalculateMaxHeroes()
    {
        maxHeroes = baseMaxHeroes + GM.player.GetPurchase(100).purchased;

        if (GM.player.computing != null)
        {
            maxHeroes += (int)GM.player.computing.GetUpgrade(1).GetValue();
        }
    }

    public void DisplayNPCs()
    {
        throw new NotImplementedException();
    }

    // The party of that activity, made (empty) on first use.
    public Party GetParty(Activities activity)
    {
        Party party = parties.Find(p => p.activity == activity);
        if (party == null)
        {
            party = new Party { activity = activity };
            parties.Add(party);
        }
        return party;
    }

    public void RepopulateHeroSlots()
    {
        throw new NotImplementedException();
    }
}
