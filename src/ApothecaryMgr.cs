using UnityEngine;

public class ApothecaryMgr : MonoBehaviour
{
    public GameManager GM;
    public GameFeature apothecaryFeature;

    // Takes up the apothecary's save data, as the banker's setup does.
    public void SetupOnStartup()
    {
        apothecaryFeature = GM.player.GetFeature(Feature.apothecary);
    }
}
