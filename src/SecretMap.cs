/*
 * Runtime state of a secret map, following the same wave flow as the overworld. AdvanceWave steps
 * through waves and calls CompleteMap after the last one. CompleteMap pays particles and mullet
 * bonuses, resets the map and runs a one-off unlock chosen by level. CalcEnemyStatIncr scales
 * enemy strength with repeat clears and writes the result to the adventure manager.
 * SetNextWaveBossOrMiniboss picks a boss instead of a miniboss on the final wave or when the map
 * carries the moreBosses modifier.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//This data structure holds information relevant to each Map
[Serializable]
public class SecretMap : Map
{
    public float discoveryChance;
    public float resupplyTimeLeft;

    /// <summary>
    /// Every secret map starts locked whatever its level, with waveEffortLeft set to the full wave
    /// effort.
    /// </summary>
    public SecretMap(int mapLevel)
    {

        this.mapLevel = mapLevel;
        this.mapType = MapType.secret;
        this.waveEffort = GetData().baseWaveEffort;
        this.waveEffortLeft = this.waveEffort;
        this.mapComplete = false;
        this.highestWaveCompleted = 0;
        this.unlocked = false;
        this.metrics = new Metrics();
        this.metrics.metrics = new List<Metric>();
    }
    public SecretMap()
    {

    }
    /// <summary>
    /// Returns false after moving to the next wave, or true after the final wave completes the map;
    /// a wave number above the map's count is first pulled back to the last wave.
    /// </summary>
    public bool AdvanceWave(GameManager GM)
    {

        MapData mapData = this.GetData();

        //sanity check to make sure a map can't somehow get a currentWave number higher than the max waves
        if (currentWave > mapData.waves) { currentWave = mapData.waves; }

        //set highest wave completed to current wave which will incrememnt at the end of the expedition
        if (this.highestWaveCompleted < this.currentWave) { this.highestWaveCompleted = this.currentWave; }

        //increment wave
        if (this.currentWave < mapData.waves)
        {
            // Wave-dependent setup follows the increment so it targets the new wave.
            this.currentWave += 1;
            this.SetNextWaveEffort();
            this.currentWaveMinibossDead = false;
            //recalculate active events
            this.SetCurrentWaveEvents(GM);

            this.SetNextWaveBossOrMiniboss();
            GM.adventureMgr.CheckExploreBoost(0);
            return false;
        }
        //if this is the last wave... return true for map complete
        else
        {
            this.CompleteMap(GM);
            return true;
        }
    }

    /// <summary>
    /// Unlike the overworld version, this grants no math fragments and no quest progress.
    /// </summary>
    public void CompleteMap(GameManager GM)
    {
        this.mapComplete = true;

        this.UpdateDurationMetrics();
        // The updated count is read back below by the level 4 and 5 cases.
        this.metrics.UpdateMetric(MetricType.completions, 1);
        GM.cheevMgr.CheckCheevProgress(1070);
        double repeatBonus = this.CalculateDragonMulletCompletionReward(false);
        double restartBonus = this.CalculatePlatMulletCompletionReward(false);
        GM.player.GainResource(ResourceType.particles, 1, GM, false);
        GM.player.GainResource(ResourceType.mullets5, restartBonus, GM, false);
        GM.player.GainResource(ResourceType.mullets6, repeatBonus, GM, false);

        this.ResetMapToInitialWave();
        this.SetCurrentWaveEvents(GM);


        // Each case is guarded by a building level, plot or unlock flag, or first completion, so
        // its effect fires only once.
        switch (this.mapLevel)
        {
            case 1:

                if (GM.player.fortress.GetBuilding(60).level < 0)
                {
                    BuildingSlot slot = GM.fortressMgr.GetBuildingSlot(60);
                    slot.UnlockBuilding();
                    GM.GeneratePlotBox(44);
                }
                break;
            case 2:
                if (!GM.player.GetPlotProgress(49).unlocked)
                {
                    GM.GeneratePlotBox(49);
                    GM.player.GetFeature(Feature.alchemy).Unlock(GM);
                    GM.player.alchemist.alchemyVats[0].contents = null;
                    GM.marketplaceMgr.SetupOnStartup();
                }
                break;
            case 3:
                if (GM.player.fortress.GetBuilding(65).level < 0)
                {
                    BuildingSlot slot = GM.fortressMgr.GetBuildingSlot(65);
                    slot.UnlockBuilding();
                    GM.GeneratePlotBox(24);

                }
                break;
            case 4:
                // The metric has already been incremented above, so this equals 1 only on the
                // first clear.
                if (this.metrics.GetMetricValue(MetricType.completions) == 1)
                {
                    ArtifactData tempArtifact = ArtifactsDB.GetArtifactData(GM.player.artifactory.UnlockNextArtifact().id);
                    GM.GenerateArtifactPlot(tempArtifact, "\"Down here it's our time.  It's our time down here.  That's all over the second we ride up Turd's bucket.\" - Mikey");
                }
                break;
            case 5:
                if (this.metrics.GetMetricValue(MetricType.completions) == 1)
                {
                    ArtifactData tempArtifact = ArtifactsDB.GetArtifactData(GM.player.artifactory.UnlockNextArtifact().id);
                    GM.GenerateArtifactPlot(tempArtifact, "\"You've been mostly dead all day\" - Fartzik");
                }
                break;
            case 6:
                if (!GM.player.IsUnlocked(Unlocks.queuedBuilds))
                {
                    GM.player.Unlock(Unlocks.queuedBuilds);
                    GM.fortressMgr.foremanQueuedBuildsBox.gameObject.SetActive(true);
                    GM.fortressMgr.UpdateBuildCrews();
                    GM.GeneratePlotBox(57);
                }
                break;
            case 7:
                if (!GM.player.GetPlotProgress(58).unlocked)
                {
                    // Levels 7 and 9 each add one expedition team, each guarded by its own plot
                    // flag.
                    GM.expeditionMgr.DeployNewExpeditionTeam();
                    GM.GeneratePlotBox(58);
                }
                break;
            case 8:
                if (!GM.player.GetPlotProgress(59).unlocked)
                {
                    GM.player.researchLab.UnlockResearch(58, GM);
                    GM.GeneratePlotBox(59);
                }
                break;
            case 9:
                if (!GM.player.GetPlotProgress(60).unlocked)
                {
                    GM.expeditionMgr.DeployNewExpeditionTeam();
                    GM.GeneratePlotBox(60);
                }
                break;
            case 10:
                if (GM.player.fortress.GetBuilding(71).level < 0)
                {
                    BuildingSlot slot = GM.fortressMgr.GetBuildingSlot(71);
                    slot.UnlockBuilding();
                    GM.GeneratePlotBox(61);
                    GM.fortressMgr.SetUpOnStartup();
                }
                break;
            case 11:
                if (!GM.player.GetPlotProgress(1100).unlocked)
                {
                    GM.GeneratePlotBox(1100);
                }

                break;
        }
    }
    /// <summary>
    /// Sets the secret-map enemy stat bonus: 1 before any completion, otherwise 1 + ((1 +
    /// inc)^completions − 1) / nerf. With inc 0.1, 3 completions and nerf 1, that gives 1 + 0.331 =
    /// 1.331.
    /// </summary>
    public void CalcEnemyStatIncr(GameManager GM)
    {

        int completions = Convert.ToInt32(this.metrics.GetMetricValue(MetricType.completions));
        if (completions == 0)
        {
            GM.adventureMgr.secretEnemyStatBonus = 1;
        }
        else
        {
            // Without a strongerEnemies modifier this is 1, so growth becomes 2^completions before
            // the nerf.
            double incrementUp = this.GetData().GetMonsterStrengthMod();

            double tempAmount = ((Math.Pow(1 + incrementUp, completions) - 1) / GM.GetGlobalModValue(GlobalModTypes.secretMapEnemyNerf));

            GM.adventureMgr.secretEnemyStatBonus = tempAmount + 1;
        }
    }

    public override void SetNextWaveBossOrMiniboss()
    {
        MapData mapData = this.GetData();
        // CheckForModifier returns -1 when moreBosses is absent, so only a positive value forces a
        // boss on non-final waves; otherwise a random miniboss is chosen.
        if (this.currentWave == mapData.waves || mapData.CheckForModifier(MapModifier.moreBosses) > 0)
        {
            this.currentWaveBossOrMinibossID = mapData.GetRandomBossId();
        }
        else
        {
            this.currentWaveBossOrMinibossID = mapData.GetRandomMinibossID();
        }
    }
}
