using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class AlchemyMgr : MonoBehaviour
{
    public GameManager GM;
    // The vats the alchemy screen shows, one per vat the alchemist owns.
    public int numVats;

    public void SetupOnStartup()
    {
        numVats = GM.player.alchemist.alchemyVats.Count;
    }
}
