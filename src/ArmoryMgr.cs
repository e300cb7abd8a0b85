using UnityEngine;

public class ArmoryMgr : MonoBehaviour
{
    public GameManager GM;
    public GameFeature armoryFeature;

    // Takes up the armory's save data, as the banker's setup does.
    public void SetupOnStartup()
    {
        armoryFeature = GM.player.GetFeature(Feature.armory);
    }
}
