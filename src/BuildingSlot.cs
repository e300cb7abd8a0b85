using UnityEngine;
using TMPro;

public class BuildingSlot : MonoBehaviour
{
    public int buildingID;
    public GameManager GM;
    public TMP_Text workersText;

    // Unlocks the slot's building at level 0 and shows the slot.
    public void UnlockBuilding()
    {
        GM.player.fortress.GetBuilding(buildingID).level = 0;
        gameObject.SetActive(true);
    }

    // Shows the workers still free to assign.
    public void UpdateWorkers()
    {
        workersText.text = GM.player.fortress.GetAvailableWorkers(GM).ToString("n0");
    }
}
