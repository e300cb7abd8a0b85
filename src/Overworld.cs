/*
 * Runtime state of an overworld map. The constructor sets up wave 1 with effort taken from the
 * map's data. AdvanceWave moves play forward one wave, and on the final wave it calls CompleteMap.
 * CompleteMap pays rewards, resets the map to its first wave and runs a one-off unlock chosen by
 * map level. Both methods rely on inherited Map members such as GetData, metrics and the wave
 * setters.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CustomMethodExtensions;

//This data structure holds information relevant to each Map
[Serializable]
public class Overworld : Map
{
    public float resupplyTimeLeft;
    public Overworld()
    {

    }

    public Overworld(int mapLevel)
    {
        this.mapLevel = mapLevel;
        this.mapType = MapType.overworld;
        // Only level 1 starts unlocked; every other level begins locked.
        if (mapLevel == 1)
        {
            this.unlocked = true;
        }
        else
        {
            this.unlocked = false;
        }
        this.waveEffort = GetData().baseWaveEffort;
        this.waveEffortLeft = data.baseWaveEffort;

        this.currentWave = 1;
        this.mapComplete = false;
        this.highestWaveCompleted = 0;
        // Starts with an empty metric list, so completion counts begin from nothing.
        this.metrics = new Metrics();
        this.metrics.metrics = new List<Metric>();
    }

    /// <summary>
    /// Returns false after moving to the next wave, or true once the final wave is passed and the
    /// map is completed. With 5 waves, a call on wave 3 records 3 as highest and moves to wave 4,
    /// while a call on wave 5 completes the map.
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
            // The per-wave setup below runs after the increment, so effort, events and the boss or
            // miniboss pick all apply to the new wave.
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

    public void CompleteMap(GameManager GM)
    {
        this.mapComplete = true;
        this.UpdateDurationMetrics();
        // UpdateMetric's return is used as the new completion count; a value of 1 marks the first
        // clear, which gates the math fragments and the level 5 and 9 artifacts.
        int completions = Convert.ToInt32(this.metrics.UpdateMetric(MetricType.completions, 1));
        this.UpdateCombinedCompletionLevelMetrics(GM);
        GM.cheevMgr.CheckCheevProgress(1050);
        double restartBonus = this.CalculatePlatMulletCompletionReward(false);
        double repeatBonus = this.CalculateDragonMulletCompletionReward(false);

        if (completions == 1)
        {
            // A level 3 first clear gives 30 math fragments (level × 10).
            GM.player.GainResource(ResourceType.mathFragments, this.mapLevel * 10, GM, false);
        }
        GM.player.GainResource(ResourceType.particles, 1, GM, false);
        GM.player.GainResource(ResourceType.mullets5, restartBonus, GM, false);
        GM.player.GainResource(ResourceType.mullets6, repeatBonus, GM, false);
        GM.player.quester.ApplyQuestProgress(QuestType.overworldCompletions, 1);
        // Rewards are settled before the reset, and events are rebuilt right after it for the
        // restarted first wave.
        this.ResetMapToInitialWave();
        this.SetCurrentWaveEvents(GM);


        // Each case checks a flag so its unlock happens only once however often the map is
        // cleared: a building level below 0, a plot or feature still locked, a foreman not yet
        // hired, or the first completion.
        switch (this.mapLevel)
        {
            case 2:
                if (GM.player.fortress.GetBuilding(51).level < 0)
                {
                    BuildingSlot slot = GM.fortressMgr.GetBuildingSlot(51);
                    slot.UnlockBuilding();
                    GM.GeneratePlotBox(65);
                }
                break;
            case 3:
                // The armory feature is unlocked before its stock is reset and its manager set up,
                // and the marketplace is refreshed last.
                if (!GM.player.GetPlotProgress(66).unlocked)
                {
                    GM.GeneratePlotBox(66);
                    GM.player.GetFeature(Feature.armory).Unlock(GM);
                    GM.player.armorer.ResetStoreStock(GM);
                    GM.armoryMgr.SetupOnStartup();
                    GM.marketplaceMgr.SetupOnStartup();
                }
                break;
            case 4:
                if (!GM.player.GetPlotProgress(52).unlocked)
                {
                    GM.GeneratePlotBox(52);
                    GM.player.GetFeature(Feature.apothecary).Unlock(GM);
                    GM.apothecaryMgr.SetupOnStartup();
                    GM.player.apothecary.RestockStore(GM);
                    GM.marketplaceMgr.SetupOnStartup();
                }
                break;
            case 5:
                if (completions == 1)
                {
                    ArtifactData tempArtifact = ArtifactsDB.GetArtifactData(GM.player.artifactory.UnlockNextArtifact().id);
                    GM.GenerateArtifactPlot(tempArtifact, "\"Have fun storming the castle!\" - Miracle Mark");
                }
                break;
            case 6:
                if (!GM.player.IsUnlocked(Unlocks.factions))
                {
                    GM.GenerateHintBox(ArrowDirection.upLeft, -488, 246, "The faction screen can be accessed by clicking here.  Go ahead and choose one now... or don't.  Whatever.", "Click\nHere");
                    GM.player.Unlock(Unlocks.factions);
                    GM.factionMgr.UnlockFaction(1);
                    GM.factionMgr.UnlockFaction(2);
                    GM.headerMgr.ShowFactionOnHeader();
                    GM.GeneratePlotBox(23, true);
                }
                break;
            case 7:
                if (!GM.player.GetFeature(Feature.banker).unlocked)
                {
                    GM.GeneratePlotBox(80);
                    GM.player.GetFeature(Feature.banker).Unlock(GM);
                    GM.bankerMgr.SetupOnStartup();
                    GM.marketplaceMgr.SetupOnStartup();
                }
                break;
            case 8:
                Foreman towneForeman = GM.player.fortress.GetForeman(2);
                if (!towneForeman.unlocked)
                {
                    towneForeman.UnlockForeman();
                    GM.PopUpBox("Foreman Hired", "You found a new foreman!  Woo!", 3, Feature.adventure, "Icons/Foremen/foreman3");
                }
                break;
            case 9:
                if (completions == 1)
                {
                    ArtifactData tempArtifact = ArtifactsDB.GetArtifactData(GM.player.artifactory.UnlockNextArtifact().id);
                    GM.GenerateArtifactPlot(tempArtifact, "\"The dark side of drink flavorings is a pathway to many abilities some consider to be unnatural\" - Chancellor Ovaltine");
                }
                break;
        }
    }
}
