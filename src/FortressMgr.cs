using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class FortressMgr : MonoBehaviour
{
    public Transform foremanQueuedBuildsBox;
    public GameManager GM;
    // The speed every build goes at.
    public double overallBuildSpeedMod = 1;

    // The build speed bonus, Speedy Builders (purchase 57) among it. flag and value are the
    // callers' own notes (the store passes false, 0); the speed does not depend on them.
    public void CalcOverallBuildSpeedMod(bool flag, int value)
    {
        overallBuildSpeedMod = GM.GetGlobalModValue(GlobalModTypes.buildSpeed);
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
