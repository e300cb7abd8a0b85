using UnityEngine;

public class DungeonDiverMgr : MonoBehaviour
{
    // The dive bonuses that MapData's dive times read. Both start neutral at 1: a dive's time can
    // then not fall below its unadjusted time, and each completion lengthens it by the full 6%.
    public float diveFloorBonus = 1;
    public float divePerCompIncBonus = 1;
}
