using UnityEngine;

public class FortressMgr : MonoBehaviour
{
    public Transform foremanQueuedBuildsBox;
    public GameManager GM;
    // The speed every build goes at.
    public double overallBuildSpeedMod = 1;
    public int buildCrews;
    // Workers arrive at the fortress one at a time, every workerArrivalTime seconds of game time
    // divided by the workerGainTime bonus, until there are maxWorkers plus the flat workerMax bonus.
    // No file gives the base time or maximum, so they are 60 s and 5.
    public const float workerArrivalTime = 60;
    public const int maxWorkers = 5;
    public float workerTimer;

    void Update()
    {
        if (!GM.gameIsRunning || GM.player.fortress.workers >= maxWorkers + GM.GetGlobalModValue(GlobalModTypes.workerMax, true, ModType.flat))
        {
            return;
        }

        workerTimer += Time.deltaTime;
        if (workerTimer >= workerArrivalTime / GM.GetGlobalModValue(GlobalModTypes.workerGainTime))
        {
            workerTimer = 0;
            GM.player.fortress.workers++;
        }
    }

    // The build speed bonus, Speedy Builders (purchase 57) among it. flag and value are the
    // callers' own notes (the store passes false, 0); the speed does not depend on them.
    public void CalcOverallBuildSpeedMod(bool flag, int value)
    {
        overallBuildSpeedMod = GM.GetGlobalModValue(GlobalModTypes.buildSpeed);
    }

    // The fortress screen's slot of that building, shown or hidden; null where it has none.
    public BuildingSlot GetBuildingSlot(int buildingID)
    {
        foreach (BuildingSlot slot in GetComponentsInChildren<BuildingSlot>(true))
        {
            if (slot.buildingID == buildingID)
            {
                return slot;
            }
        }
        return null;
    }

    // Shows the slot of each unlocked building and hides those of buildings still locked.
    public void SetUpOnStartup()
    {
        foreach (BuildingSlot slot in GetComponentsInChildren<BuildingSlot>(true))
        {
            Building building = GM.player.fortress.GetBuilding(slot.buildingID);
            slot.gameObject.SetActive(building != null && building.level >= 0);
        }
    }

    // One build crew for each foreman hired.
    public void UpdateBuildCrews()
    {
        buildCrews = GM.player.fortress.foremen.FindAll(f => f.unlocked).Count;
    }
}
