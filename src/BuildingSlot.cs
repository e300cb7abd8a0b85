using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BuildingSlot : MonoBehaviour
{

    public void UnlockBuilding()
    {
        throw new NotImplementedException();
    }

    // Shows the workers still free to assign.
    public void UpdateWorkers()
    {
        workersText.text = GM.player.fortress.GetAvailableWorkers(GM).ToString("n0");
    }

    public GameManager GM;
    public TMP_Text workersText;
}
