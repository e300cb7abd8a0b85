using UnityEngine;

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
