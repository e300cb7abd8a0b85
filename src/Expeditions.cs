using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Expeditions
{
    // How many expeditions can be out at once: one in a new game, and one more per Expedition Slot
    // (purchase 171).
    public int numAvailableExpeditions = 1;

    public void ConfirmExpeditionValues(GameManager GM)
    {
        throw new NotImplementedException();
    }

    // The expedition teams deployed.
    public int numExpeditionTeams;
}
