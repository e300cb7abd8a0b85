using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ExpeditionMgr : MonoBehaviour
{

    // One more expedition team.
    public void DeployNewExpeditionTeam()
    {
        GM.player.expeditions.numExpeditionTeams++;
    }

    public GameManager GM;
}
