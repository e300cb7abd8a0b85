/*
 * A Unity component that adds one to the player's expedition team count, through its GameManager,
 * each time it is called.
 */
using UnityEngine;

public class ExpeditionMgr : MonoBehaviour
{
    public GameManager GM;

    // One more expedition team.
    public void DeployNewExpeditionTeam()
    {
        GM.player.expeditions.numExpeditionTeams++;
    }
}
