using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Achievements: each check records the progress reached for that achievement (the highest amount
/// reported), for the achievement screen to read.
/// </summary>
public class CheevMgr : MonoBehaviour
{
    public Dictionary<int, double> progress = new();

    public void CheckCheevProgress(int cheevID, double amount = 0)
    {
        progress.TryGetValue(cheevID, out double reached);
        progress[cheevID] = Math.Max(reached, amount);
    }
}
