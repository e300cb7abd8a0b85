using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BuildingSlot : MonoBehaviour
{

    // Unlocks the slot's building at level 0 and shows the slot.
    public void UnlockBuilding()
    {
        GM.player.fortress.GetBuilding(buildingID).level = 0;
        gameObject.SetActive(true);
    }

    public void UpdateWorkers()
    {
        throw new NotImplementedException();
    }

    public int buildingID;
    public GameManager GM;
}
