using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class HeroMgr : MonoBehaviour
{
    public Hero selectedHero;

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
        throw new NotImplementedException();
    }
}
