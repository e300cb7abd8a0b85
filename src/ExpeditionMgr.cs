using UnityEngine;

public class ExpeditionMgr : MonoBehaviour
{

    // One more expedition team.
    public void DeployNewExpeditionTeam()
    {
        GM.player.expeditions.numExpeditionTeams++;
    }

    public GameManager GM;
}
