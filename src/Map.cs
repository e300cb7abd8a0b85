using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Map
{
    public int mapLevel;
    public MapType mapType;
    public bool unlocked;
    public float waveEffort;
    public float waveEffortLeft;
    public int currentWave;
    public bool mapComplete;
    public int highestWaveCompleted;
    public bool currentWaveMinibossDead;
    public int currentWaveBossOrMinibossID;
    public Metrics metrics;
    protected MapData data;

    public MapData GetData()
    {
        throw new NotImplementedException();
    }

    public void SetNextWaveEffort()
    {
        throw new NotImplementedException();
    }

    public void SetCurrentWaveEvents(GameManager GM)
    {
        throw new NotImplementedException();
    }

    public void SetNextWaveBossOrMiniboss()
    {
        throw new NotImplementedException();
    }

    public void UpdateDurationMetrics()
    {
        throw new NotImplementedException();
    }

    public void UpdateCombinedCompletionLevelMetrics(GameManager GM)
    {
        throw new NotImplementedException();
    }

    public double CalculatePlatMulletCompletionReward(bool flag)
    {
        throw new NotImplementedException();
    }

    public double CalculateDragonMulletCompletionReward(bool flag)
    {
        throw new NotImplementedException();
    }

    public void ResetMapToInitialWave()
    {
        throw new NotImplementedException();
    }
}
