using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Expeditions
{
    public int numAvailableExpeditions;

    // The expeditions to choose from: the base, one more per purchase 171 and per level of
    // compute upgrade 8.
    public void ConfirmExpeditionValues(GameManager GM)
    {
        numAvailableExpeditions = baseExpeditions + GM.player.GetPurchase(171).purchased;

        if (GM.player.computing != null)
        {
            numAvailableExpeditions += (int)GM.player.computing.GetUpgrade(8).GetValue();
        }
    }

    public int baseExpeditions = 3;
}
