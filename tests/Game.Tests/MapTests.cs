/*
 * Checks what clearing overworld and secret maps does to a new game: the pay, unlocks, plot
 * progress, shop entries and buildings a clear brings, and which of these come only on the first
 * clear. Each test builds its own scene with Scene.Build, so every absolute amount it asserts
 * starts from a new game. Some tests advance waves through Commands.Execute with a path string,
 * some call AdvanceWave or CompleteMap on the map directly, and ClearOnce loops AdvanceWave over
 * either kind of map.
 */
using System.Collections.Generic;
using Xunit;

public class MapTests
{
    // Advances the map until AdvanceWave reports the clear; returns how many calls said true.
    static int ClearOnce(Map map, GameManager gm, int calls)
    {
        int trues = 0;
        for (int i = 0; i < calls; i++)
        {
            // SecretMap and Overworld each have their own AdvanceWave, so the map is cast to
            // whichever it is; any other Map subtype throws InvalidCastException at the Overworld
            // cast.
            bool done = map is SecretMap secret ? secret.AdvanceWave(gm) : ((Overworld)map).AdvanceWave(gm);
            if (done)
            {
                trues++;
            }
        }
        // The loop counts every true instead of stopping at the first, so a test can check that
        // exactly one of its calls finished the map.
        return trues;
    }

    [Fact]
    public void MapDataHasEachWorldsOverworldMapAndNullForATypeALevelLacks()
    {
        // Levels 1 to 13 each have an overworld entry whose level and type match the request, with
        // at least one wave and a non-empty build material drop list.
        for (int level = 1; level <= 13; level++)
        {
            MapData data = MapDB.GetMapData(MapType.overworld, level);
            Assert.Equal(level, data.mapLevel);
            Assert.Equal(MapType.overworld, data.mapType);
            Assert.True(data.waves > 0);
            Assert.NotEmpty(data.BuildMaterialDropList());
        }
        // Asking for a type that a level lacks gives null instead of throwing, as with trial 2 and
        // infinity 12.
        Assert.Null(MapDB.GetMapData(MapType.trial, 2));
        Assert.Null(MapDB.GetMapData(MapType.infinity, 12));
        Assert.Equal(new List<int> { 10200, 10201, 10202, 10203, 10204 }, MapDB.GetMapData(MapType.overworld, 2).BuildMaterialDropList());
        // Overworld 2 is checked for an exact rare enemy id, while overworld 1 is only checked for
        // membership among several ids, since its pick can vary.
        Assert.Equal(5000, MapDB.GetMapData(MapType.overworld, 2).GetRandomRareEnemyID());
        Assert.Contains(MapDB.GetMapData(MapType.overworld, 1).GetRandomRareEnemyID(), new List<int> { 100, 101, 102, 103, 104, 105, 106 });
    }

    [Fact]
    public void ClearingOverworld7UnlocksTheBankerOnceAndPaysEveryTime()
    {
        GameManager gm = Scene.Build();
        // overworldMaps is zero-based, so index 6 is overworld 7, and the command path below names
        // the same index 6.
        Overworld map = gm.player.maps.overworldMaps[6];
        int waves = map.GetData().waves;

        // Counting from 1, this makes waves - 1 calls, each printed by the command runner as
        // False; the next call is the one that clears.
        for (int i = 1; i < waves; i++)
        {
            Assert.Equal("False", Commands.Execute("GameManager.player.maps.overworldMaps.6.AdvanceWave GameManager"));
        }
        // On the last wave, slot 1 of the wave events holds a miniboss whose id comes from the map
        // data's encountered minibosses.
        Assert.Equal(EventType.miniboss, map.currentWaveEvents[1]);
        Assert.Contains(map.currentWaveBossOrMinibossID, map.GetData().miniBossesEncountered);
        Assert.Equal("True", Commands.Execute("GameManager.player.maps.overworldMaps.6.AdvanceWave GameManager"));

        // After the clear the map is back on wave 1 and not marked complete, so it can be cleared
        // again.
        Assert.Equal(1, map.currentWave);
        Assert.False(map.mapComplete);
        Assert.True(gm.player.GetFeature(Feature.banker).unlocked);
        Assert.Contains(Feature.banker, gm.marketplaceMgr.shops);
        Assert.True(gm.player.GetPlotProgress(80).unlocked);
        Assert.Equal(7, gm.player.GetResource(ResourceType.mullets5).amount);
        Assert.Equal(1.75, gm.player.GetResource(ResourceType.mullets6).amount);
        Assert.Equal(7, gm.player.metrics.GetMetricValue(MetricType.completionLevels));
        // Blanking the popup and the plot box lets the empty-text checks at the end show that the
        // second clear posts neither.
        gm.PopUpMessage("");
        gm.plotBoxText.text = "";
        // The plot count before the second clear, so the test can show that no new plot is added.
        int plots = gm.player.plotProgress.Count;

        // Since the map restarted at wave 1, a full cycle of waves calls gives exactly one clear.
        Assert.Equal(1, ClearOnce(map, gm, waves));

        // mullets5 goes from 7 to 14, so this pay repeats, while the banker unlock, its shop entry
        // and its plot are not added again.
        Assert.Equal(14, gm.player.GetResource(ResourceType.mullets5).amount);
        Assert.Equal(2, map.metrics.GetMetricValue(MetricType.completions));
        Assert.Equal(plots, gm.player.plotProgress.Count);
        Assert.Single(gm.marketplaceMgr.shops);
        Assert.Equal("", gm.popUpMessageText.text);
        Assert.Equal("", gm.plotBoxText.text);
    }

    [Fact]
    public void OnlyTheFirstClearPaysMathFragments()
    {
        GameManager gm = Scene.Build();
        Overworld map = gm.player.maps.overworldMaps[2];

        // The first clear of overworld 3 pays 30 math fragments, unlocks the armory and puts 110,
        // 111 and 112 at the front of the armorer's stock.
        map.CompleteMap(gm);
        Assert.Equal(30, gm.player.GetResource(ResourceType.mathFragments).amount);
        Assert.True(gm.player.GetFeature(Feature.armory).unlocked);
        Assert.Equal(new List<int> { 110, 111, 112 }, gm.player.armorer.storeStock.GetRange(0, 3));

        // A second clear leaves the math fragments at 30, while particles stand at 2, so not every
        // kind of pay stops after the first clear.
        map.CompleteMap(gm);
        Assert.Equal(30, gm.player.GetResource(ResourceType.mathFragments).amount);
        Assert.Equal(2, gm.player.GetResource(ResourceType.particles).amount);
    }

    [Fact]
    public void OverworldArtifactsDropOnTheFirstClearOnly()
    {
        GameManager gm = Scene.Build();
        Overworld map = gm.player.maps.overworldMaps[4];

        // Overworld 5 is cleared twice, yet only one artifact, id 80, is found, and the plot box
        // names it.
        map.CompleteMap(gm);
        map.CompleteMap(gm);

        Assert.Single(gm.player.artifactory.artifacts);
        Assert.Equal(80, gm.player.artifactory.artifacts[0].id);
        Assert.StartsWith("Artifact found: White Grenade", gm.plotBoxText.text);
    }

    [Fact]
    public void OverworldClearsUnlockABuildingTheApothecaryAForemanAndFactions()
    {
        GameManager gm = Scene.Build();
        // Building slot 51 starts hidden in a new game.
        Assert.False(gm.fortressMgr.GetBuildingSlot(51).gameObject.activeSelf);

        // These four clears (overworlds 2, 4, 8 and 6 by zero-based index) together bring every
        // unlock asserted below; the test does not tie each unlock to one map.
        gm.player.maps.overworldMaps[1].CompleteMap(gm);
        gm.player.maps.overworldMaps[3].CompleteMap(gm);
        gm.player.maps.overworldMaps[7].CompleteMap(gm);
        gm.player.maps.overworldMaps[5].CompleteMap(gm);

        // The unlocked building is present at level 0, and its slot is now shown.
        Assert.Equal(0, gm.player.fortress.GetBuilding(51).level);
        Assert.True(gm.fortressMgr.GetBuildingSlot(51).gameObject.activeSelf);
        Assert.True(gm.player.GetFeature(Feature.apothecary).unlocked);
        Assert.Contains(1090, gm.player.apothecary.storeStock);
        Assert.Equal(new List<Feature> { Feature.apothecary }, gm.marketplaceMgr.shops);
        Assert.True(gm.player.fortress.GetForeman(2).unlocked);
        Assert.Equal("You found a new foreman!  Woo!", gm.popUpText.text);
        Assert.True(gm.player.IsUnlocked(Unlocks.factions));
        // Factions are unlocked and the faction manager lists 1 and 2.
        Assert.Equal(new List<int> { 1, 2 }, gm.factionMgr.unlockedFactions);
        Assert.True(gm.player.GetPlotProgress(23).unlocked);
    }

    [Fact]
    public void SecretMapClearPaysParticlesAfterABossOnItsLastWave()
    {
        GameManager gm = Scene.Build();
        SecretMap map = gm.player.maps.secretMaps[0];
        int waves = map.GetData().waves;

        // A secret map starts before wave 1, so the clear takes one call more than its waves.
        Assert.Equal(0, ClearOnce(map, gm, waves));
        // After waves calls the map is on its last wave, with a boss in slot 1 taken from the
        // data's boss list.
        Assert.Equal(waves, map.currentWave);
        Assert.Equal(EventType.boss, map.currentWaveEvents[1]);
        Assert.Contains(map.currentWaveBossOrMinibossID, map.GetData().boss);
        // One more call clears the map, and slot 1 then holds a miniboss again, as at the start of
        // a new cycle.
        Assert.Equal(1, ClearOnce(map, gm, 1));

        Assert.Equal(EventType.miniboss, map.currentWaveEvents[1]);
        Assert.Contains(map.currentWaveBossOrMinibossID, map.GetData().miniBossesEncountered);
        // The clear pays 1 particle and 1.4 mullets5, the latter compared to 6 decimal places
        // since it is a double, and no math fragments.
        Assert.Equal(1, gm.player.GetResource(ResourceType.particles).amount);
        Assert.Equal(1.4, gm.player.GetResource(ResourceType.mullets5).amount, 6);
        Assert.Equal(0, gm.player.GetResource(ResourceType.mathFragments).amount);
        // Building 60 appears at level 0 with its slot shown, while slot 65 stays hidden.
        Assert.Equal(0, gm.player.fortress.GetBuilding(60).level);
        Assert.True(gm.fortressMgr.GetBuildingSlot(60).gameObject.activeSelf);
        Assert.False(gm.fortressMgr.GetBuildingSlot(65).gameObject.activeSelf);
    }

    [Fact]
    public void SecretEnemiesGrowWithEachClear()
    {
        GameManager gm = Scene.Build();
        SecretMap map = gm.player.maps.secretMaps[0];
        // Seeding the bonus with 5 shows that CalcEnemyStatIncr overwrites it instead of adding to
        // it: with no clears it becomes 1.
        gm.adventureMgr.secretEnemyStatBonus = 5;

        map.CalcEnemyStatIncr(gm);
        Assert.Equal(1, gm.adventureMgr.secretEnemyStatBonus);

        // Two completions of the same map change what the next CalcEnemyStatIncr writes.
        map.CompleteMap(gm);
        map.CompleteMap(gm);
        map.CalcEnemyStatIncr(gm);
        // The map's strongerEnemies value is 0.4: (1.4^2 - 1) / 1 + 1.
        Assert.Equal(1.96, gm.adventureMgr.secretEnemyStatBonus, 6);
    }

    [Fact]
    public void SecretMapsUnlockAlchemyQueuedBuildsAndResearch()
    {
        GameManager gm = Scene.Build();
        // Putting 5 ooze in vat 0 lets the test see the alchemy unlock empty the vat, as its
        // contents are null afterwards.
        gm.player.alchemist.alchemyVats[0].contents = new Resource(ResourceType.ooze, 5);

        gm.player.maps.secretMaps[1].CompleteMap(gm);
        gm.player.maps.secretMaps[5].CompleteMap(gm);
        gm.player.maps.secretMaps[7].CompleteMap(gm);
        gm.player.maps.secretMaps[8].CompleteMap(gm);
        // secretMaps[8] is completed a second time; research project 58 and one expedition team
        // are asserted only after both clears.
        gm.player.maps.secretMaps[8].CompleteMap(gm);

        Assert.True(gm.player.GetFeature(Feature.alchemy).unlocked);
        Assert.Null(gm.player.alchemist.alchemyVats[0].contents);
        Assert.True(gm.player.IsUnlocked(Unlocks.queuedBuilds));
        // The queued builds unlock also shows the foreman's queued builds box.
        Assert.True(gm.fortressMgr.foremanQueuedBuildsBox.gameObject.activeSelf);
        Assert.Equal(58, gm.player.researchLab.projects[0].data.id);
        Assert.Equal(1, gm.player.expeditions.numExpeditionTeams);
    }
}
