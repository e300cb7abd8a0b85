using System;
using System.Collections.Generic;
using UnityEngine;

// The save data of one map: where its current run stands, and its metrics. Its fixed data (waves,
// enemies, drops) comes from MapDB. Overworld and SecretMap add their own wave steps.
[Serializable]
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
    // The game time at which the current run began, for the duration metrics.
    public float runStartTime;
    // The battles the current wave holds: its enemies, then its miniboss or boss.
    public List<EventType> currentWaveEvents = new();

    // The map's data, built from MapDB on first use and kept.
    public MapData GetData()
    {
        if (data == null)
        {
            data = MapDB.GetMapData(mapType, mapLevel);
        }
        return data;
    }

    // Every wave of a map takes the map's base wave effort.
    public void SetNextWaveEffort()
    {
        waveEffort = GetData().baseWaveEffort;
        waveEffortLeft = waveEffort;
    }

    /// <summary>
    /// The battles of the current wave: its enemies, then a boss where SecretMap would pick one (the
    /// last wave, or any wave with the moreBosses modifier, of a map that has bosses) and a
    /// miniboss otherwise. Overworld maps have no boss list, so each of their waves ends in a
    /// miniboss.
    /// </summary>
    public void SetCurrentWaveEvents(GameManager GM)
    {
        MapData mapData = GetData();
        currentWaveEvents.Clear();
        currentWaveEvents.Add(EventType.enemies);
        if (mapData.boss.Count > 0 && (currentWave == mapData.waves || mapData.CheckForModifier(MapModifier.moreBosses) > 0))
        {
            currentWaveEvents.Add(EventType.boss);
        }
        else
        {
            currentWaveEvents.Add(EventType.miniboss);
        }
    }

    // Overworld maps have no boss list: every wave's big enemy is one of its minibosses.
    public virtual void SetNextWaveBossOrMiniboss()
    {
        currentWaveBossOrMinibossID = GetData().GetRandomMinibossID();
    }

    // Adds the time of this run, from its start at wave 1 until now, to the map's total run time.
    public void UpdateDurationMetrics()
    {
        metrics.UpdateMetric(MetricType.runTime, Time.time - runStartTime);
    }

    // The player's combined completion level: the levels of every map clear added up.
    public void UpdateCombinedCompletionLevelMetrics(GameManager GM)
    {
        GM.player.metrics.UpdateMetric(MetricType.completionLevels, mapLevel);
    }

    /// <summary>
    /// Platinum mullets (mullets5) for a clear: the map's event level, its level scaled by map
    /// type (overworld 7 pays 7, secret 5 pays 7). Only a completed run pays, so the reward is
    /// worked out before the map resets; preview gives what a clear would pay.
    /// </summary>
    public double CalculatePlatMulletCompletionReward(bool preview)
    {
        if (!mapComplete && !preview)
        {
            return 0;
        }
        return GetData().GetEventLevel();
    }

    // Dragon mullets (mullets6), a tier above platinum: a quarter of the platinum reward, as each
    // mullet tier is worth four of the one below (the banker's XP steps).
    public double CalculateDragonMulletCompletionReward(bool preview)
    {
        return CalculatePlatMulletCompletionReward(preview) / 4;
    }

    // A new run: wave 1 at its effort, its boss or miniboss picked and alive, not complete, timed
    // from now.
    public void ResetMapToInitialWave()
    {
        currentWave = 1;
        SetNextWaveEffort();
        SetNextWaveBossOrMiniboss();
        currentWaveMinibossDead = false;
        mapComplete = false;
        runStartTime = Time.time;
    }
}
