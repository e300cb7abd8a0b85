using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class FortressMgr : MonoBehaviour
{
    public Transform foremanQueuedBuildsBox;

    public void CalcOverallBuildSpeedMod(bool flag, int value)
    {
        throw new NotImplementedException();
    }

    public BuildingSlot GetBuildingSlot(int buildingID)
    {
        throw new NotImplementedException();
    }

    public void SetUpOnStartup()
    {
        throw new NotImplementedException();
    }

    public void UpdateBuildCrews()
    {
        throw new NotImplementedException();
    }
}
