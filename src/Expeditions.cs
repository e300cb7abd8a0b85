using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Expeditions
{
    public int numAvailableExpeditions;

    public void ConfirmExpeditionValues(GameManager GM)
    {
        throw new NotImplementedException();
    }

    // The expedition teams deployed.
    public int numExpeditionTeams;
}
