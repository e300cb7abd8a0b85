/*
 * Drives the computing feature mostly through command strings, each naming a scene object, a
 * method and its arguments, while Host.Run advances game time. Helpers first unlock the feature,
 * then fabricate and install components to build a small mainframe around the grid's centre. The
 * tests then read resources, heat, compute, power and panel text from the player's computing data
 * and the scene objects. Every test starts from a new Scene.Build. Several end by requiring
 * Debug.loggedExceptions to be empty, so an error logged during any frame fails them.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ComputingTests
{
    /// <summary>
    /// The unlock command acts on the scene just built, so it has to follow Scene.Build.
    /// </summary>
    static GameManager Unlocked()
    {
        GameManager gm = Scene.Build();
        Commands.Execute("ComputingMgr.UnlockComputing");
        return gm;
    }

    static double Amount(GameManager gm, ResourceType type)
    {
        return gm.player.GetResource(type).amount;
    }

    // Fabricates one from its box, then installs it in the cell named by its coordinates.
    static void FabricateAndInstall(int id, int x, int y)
    {
        // The box name is Comp_ plus the id, so the id must match a component box in the scene.
        Commands.Execute("Comp_" + id + ".QuickFabricate");
        // The cell is selected first so the install panel opened next acts on it; the five
        // commands only work in this order.
        Commands.Execute("ComputingMgr.ShowCellDetails Cell_" + x + "_" + y);
        Commands.Execute("ComputingMgr.ShowInstallComponentPanel");
        // Type and index are derived from the id. 300 gives type 300 / 100 − 1 = 2 and index 0;
        // 204 would give type 1 and index 4.
        Commands.Execute("ComputingMgr.SelectComponentType " + (id / 100 - 1));
        Commands.Execute("ComputingMgr.QuickInstallComponent " + (id % 100));
    }

    // A potato battery, a sextant, SRAM and a bucket around the centre of the grid.
    static GameManager Mainframe()
    {
        GameManager gm = Unlocked();
        // The tests below rely on these positions: the processor removed from 3,3, the swap out of
        // 3,3 and the sink placed at 5,2 next to 4,2.
        FabricateAndInstall(100, 4, 3);
        FabricateAndInstall(300, 3, 3);
        FabricateAndInstall(400, 5, 3);
        FabricateAndInstall(500, 4, 2);
        return gm;
    }

    [Fact]
    public void UnlockingGivesOneFoundryAndTwentyChips()
    {
        GameManager gm = Unlocked();

        Assert.True(gm.player.GetFeature(Feature.computing).unlocked);
        Assert.Single(gm.player.computing.foundries);
        // These twenty chip1 are what the fabrication tests count down from.
        Assert.Equal(20, Amount(gm, ResourceType.chip1));
        Assert.Empty(Debug.loggedExceptions);
    }

    [Fact]
    public void TheFoundryPrintsChipsAndXpOverTime()
    {
        GameManager gm = Unlocked();
        // Thirty seconds of foundry time. The xp check also accepts a level above 0, since xp may
        // have turned into a level.
        Host.Run(30);

        Assert.True(Amount(gm, ResourceType.chip1) > 20);
        Assert.True(gm.player.computing.foundries[0].chipProduction[0].completed > 0);
        Assert.True(gm.computingMgr.computingFeature.xp > 0 || gm.computingMgr.computingFeature.level > 0);
        Assert.Empty(Debug.loggedExceptions);
    }

    [Fact]
    public void FabricatingSpendsTheCostAndAddsOneOwned()
    {
        GameManager gm = Unlocked();
        Commands.Execute("ComputingMgr.ShowCompDetailsPanel 300 Comp_300");
        Commands.Execute("ComputingMgr.FabricateComponent false");

        // Component 300 costs 6 chip1 here: from 20 down to 14.
        Assert.Equal(14, Amount(gm, ResourceType.chip1));
        // Index 0 of the metrics counts fabricated copies, going from 0 to 1.
        Assert.Equal(1, gm.player.computing.GetComponentMetrics(300)[0]);
    }

    [Fact]
    public void FabricatingWhatCannotBeAffordedSpendsNothing()
    {
        GameManager gm = Unlocked();
        Commands.Execute("ComputingMgr.ShowCompDetailsPanel 101 Comp_101");
        Commands.Execute("ComputingMgr.FabricateComponent false");

        Assert.Equal(20, Amount(gm, ResourceType.chip1));
        Assert.Equal(0, gm.player.computing.GetComponentMetrics(101)[0]);
        // Nothing is spent; instead the pop-up message text is set.
        Assert.Equal("You cannot afford that component!", gm.popUpMessageText.text);
    }

    [Fact]
    public void AnInstalledMainframeMakesComputeUntilTheProcessorIsRemoved()
    {
        GameManager gm = Mainframe();
        // Compute is sampled after 3 and after 6 seconds and must keep rising while the processor
        // at 3,3 is installed.
        Host.Run(3);
        double first = Amount(gm, ResourceType.compute);
        Host.Run(3);
        double second = Amount(gm, ResourceType.compute);

        Assert.True(first > 0);
        Assert.True(second > first);
        Assert.Equal(new List<int> { 1, 1 }, gm.player.computing.GetComponentMetrics(300));

        Commands.Execute("ComputingMgr.ShowCellDetails Cell_3_3");
        // RemoveComponent acts on the cell shown just before.
        Commands.Execute("ComputingMgr.RemoveComponent");
        Host.Run(3);
        // The amount is read one run after the removal, so compute from the interval in which it
        // happened is already counted. From then on it must stay fixed, and current compute is 0.
        double third = Amount(gm, ResourceType.compute);
        Host.Run(3);

        Assert.Equal(0, gm.player.computing.currentCompute);
        Assert.Equal(third, Amount(gm, ResourceType.compute));
        Assert.Empty(Debug.loggedExceptions);
    }

    [Fact]
    public void HeatPastTheThresholdCutsCompute()
    {
        GameManager gm = Mainframe();
        ComputingMgr mgr = gm.computingMgr;

        // Heat 6: at level 3 the threshold is 6, at level 0 it is 3, so compute falls by 2^3.
        mgr.computingFeature.level = 3;
        // BuildMainframeValues recomputes heat and compute from the installed parts and the
        // current level, so it is called again after each level change.
        mgr.BuildMainframeValues(false);
        float cool = gm.player.computing.currentCompute;
        mgr.computingFeature.level = 0;
        mgr.BuildMainframeValues(false);

        Assert.Equal(6, gm.player.computing.currentHeat);
        Assert.Equal(cool / 8f, gm.player.computing.currentCompute, 4);
    }

    [Fact]
    public void ComputeAboveTheRamIsDiscarded()
    {
        GameManager gm = Mainframe();
        // Level 10 keeps heat from cutting compute.
        gm.computingMgr.computingFeature.level = 10;
        gm.computingMgr.BuildMainframeValues(false);
        // The RAM is set directly, after the build, to 0.5.
        gm.player.computing.currentRam = 0.5f;
        // Two seconds of mainframe time leave 1 compute stored and record 1 as discarded.
        gm.computingMgr.ProcessMainframeTime(2);

        Assert.Equal(1, Amount(gm, ResourceType.compute), 4);
        Assert.Equal(1, gm.player.GetResource(ResourceType.compute).GetDiscarded(), 4);

        // Upgrade 980 counts once, before the RAM: 100 stored at level 25 gives 1.5x, still 1 kept.
        gm.player.GainResource(ResourceType.compute, 99, gm);
        // The upgrade's level is set directly rather than bought.
        gm.player.computing.GetUpgrade(980).level = 25;
        gm.computingMgr.ProcessMainframeTime(2);
        Assert.Equal(101, Amount(gm, ResourceType.compute), 4);
    }

    [Fact]
    public void AHeatSinkCoolsItsNeighboursOnly()
    {
        GameManager gm = Mainframe();
        // Its -2 reaches the bucket at 4,2 (heat 1, so down to 0, not below) and the locked 6,2.
        FabricateAndInstall(200, 5, 2);

        // The cell at 4,3 is diagonal to the sink and keeps its heat of 2. Total heat falls from 6
        // to 5, because only the bucket's 1 comes off and cooling stops at 0.
        Assert.Equal(0, Host.Find("Cell_4_2").GetComponent<MainframeCell>().calcHeat);
        Assert.Equal(2, Host.Find("Cell_4_3").GetComponent<MainframeCell>().calcHeat);
        Assert.Equal(5, gm.player.computing.currentHeat);

        // After an empty cell, the sink's cell shows its effects on the others again.
        Commands.Execute("ComputingMgr.ShowCellDetails Cell_3_4");
        // Showing the empty cell first and then the sink's cell checks that the other-cell effects
        // container is turned back on.
        Commands.Execute("ComputingMgr.ShowCellDetails Cell_5_2");
        Assert.True(Host.Find("otherCellEffectsContainer").activeSelf);
    }

    [Fact]
    public void BuyingAnUpgradeRaisesItsLevelAndSpendsItsCost()
    {
        GameManager gm = Unlocked();
        gm.computingMgr.computingFeature.level = 1;
        // 1500 compute is given, the upgrade costs 1000, and 500 is left.
        gm.player.GainResource(ResourceType.compute, 1500, gm, true);
        Commands.Execute("UpgBox0.BuyUpgrade");

        // Find returning upgrade 100 shows the bought upgrade is in the player's list.
        Assert.Equal(100, gm.player.computing.upgrades.Find(u => u.id == 100).id);
        Assert.Equal(1, gm.player.computing.GetUpgrade(100).level);
        Assert.Equal(500, Amount(gm, ResourceType.compute));
        // The book upgrade gives a book a level, none before it is bought.
        Assert.Equal(0, gm.player.computing.GetUpgrade(231).GetValue());

        // Filtered down to one page from the second, the list starts again at its first box.
        Commands.Execute("ComputingMgr.ChangeUpgPage 1");
        // Toggling groups 0 and 2 shortens the list while page 1 is shown, and box 0 is shown
        // again holding upgrade 10000.
        Commands.Execute("ComputingMgr.ToggleShowUpgrade 0");
        Commands.Execute("ComputingMgr.ToggleShowUpgrade 2");
        ComputeUpgBox first = Host.Find("UpgBox0").GetComponent<ComputeUpgBox>();
        Assert.True(first.gameObject.activeSelf);
        Assert.Equal(10000, first.upgrade.id);
    }

    [Fact]
    public void ALockedUpgradeIsNotBought()
    {
        GameManager gm = Unlocked();
        // Without the feature level of 1 the other test sets, the purchase is refused: level stays
        // 0 and all 1500 compute remains.
        gm.player.GainResource(ResourceType.compute, 1500, gm, true);
        Commands.Execute("UpgBox0.BuyUpgrade");

        Assert.Equal(0, gm.player.computing.GetUpgrade(100).level);
        Assert.Equal(1500, Amount(gm, ResourceType.compute));
    }

    [Fact]
    public void LevelsBringNewChipsAndTheirFoundries()
    {
        GameManager gm = Unlocked();
        gm.computingMgr.computingFeature.level = 5;
        // UpdateFoundryAmount is called after the level is set directly. At level 5 it makes three
        // foundries, the third printing chip3, and Foundry3 stays hidden.
        gm.computingMgr.UpdateFoundryAmount();

        Assert.Equal(3, gm.player.computing.foundries.Count);
        Assert.Equal(ResourceType.chip3, gm.player.computing.foundries[2].chipType);
        Assert.True(Host.Find("Foundry2").activeSelf);
        Assert.False(Host.Find("Foundry3").activeSelf);
    }

    [Fact]
    public void SwappingWithAnEmptyCellMovesTheComponent()
    {
        GameManager gm = Mainframe();
        Commands.Execute("ComputingMgr.EnterSwapMode");
        Commands.Execute("ComputingMgr.SelectSwapCell Cell_3_3");
        Commands.Execute("ComputingMgr.SelectSwapCell Cell_3_4");
        // ConfirmSwap moves the component in both the saved data and the cell object, and leaves
        // swap mode.
        Commands.Execute("ComputingMgr.ConfirmSwap");

        Assert.Null(gm.player.computing.GetLoadedComponent(3, 3));
        Assert.Equal(300, gm.player.computing.GetLoadedComponent(3, 4).id);
        Assert.Equal(300, Host.Find("Cell_3_4").GetComponent<MainframeCell>().component.id);
        Assert.False(gm.computingMgr.swapMode);

        // Two empty cells: nothing to swap, so the swap is cancelled.
        Commands.Execute("ComputingMgr.EnterSwapMode");
        Commands.Execute("ComputingMgr.SelectSwapCell Cell_2_3");
        Commands.Execute("ComputingMgr.SelectSwapCell Cell_2_4");
        // Execute returns the command's text output. Confirming two empty cells must report no
        // error and still leave swap mode.
        Assert.DoesNotContain("error", Commands.Execute("ComputingMgr.ConfirmSwap"));
        Assert.False(gm.computingMgr.swapMode);
    }

    [Fact]
    public void AWorkerSpeedsTheFoundriesAndTheOverlayShowsIt()
    {
        GameManager gm = Unlocked();
        // Only one worker exists, so the second AdjustWorkers 1 finds none left and one stays
        // assigned.
        gm.player.fortress.workers = 1;
        Commands.Execute("ComputingMgr.ActivateTab");
        Commands.Execute("ComputingMgr.ToggleFeatureOverlay");
        Commands.Execute("ComputingMgr.AdjustWorkers 1");
        Commands.Execute("ComputingMgr.AdjustWorkers 1");

        Assert.Equal(1, gm.computingMgr.computingFeature.assignedWorkers);
        // One assigned worker gives a foundry speed of 1.01, and the overlay text shows it as
        // 1.01x.
        Assert.Equal(1.01f, gm.computingMgr.foundrySpeedBonus, 4);
        Assert.True(gm.computingMgr.overlayWindow.gameObject.activeSelf);
        Assert.StartsWith("computingBonusText: 1.01x", Commands.Execute("show ComputingMgr.computingBonusText"));
        Assert.True(gm.player.GetHint(5685).completed);
        Assert.Empty(Debug.loggedExceptions);
    }

    [Fact]
    public void TheMenusComputingTabShowsTheXpAsItGrows()
    {
        GameManager gm = Unlocked();
        Commands.Execute("MenuController.SwitchTab computingGroup");
        Host.Run(30);

        // SwitchTab makes computingGroup the current tab and hides the overview group.
        Assert.Same(gm.computingGroup, gm.currentTab);
        Assert.False(gm.overviewGroup.activeSelf);
        Assert.True(gm.computingMgr.computingFeature.xp > 0);
        // After thirty seconds the xp text must equal GetXpString exactly.
        Assert.Equal("computingXpText: " + gm.computingMgr.computingFeature.GetXpString(), Commands.Execute("show ComputingMgr.computingXpText"));
    }

    // With compute and chip upgrades hidden UpgBox0 holds 4950; shown again, UpgBox3 holds 110.
    [Fact]
    public void PowerAndFabricatingUpgradesReachTheMainframeAndTheCosts()
    {
        GameManager gm = Mainframe();
        gm.computingMgr.computingFeature.level = 12;
        // The extra 100 chip1 pays for five more component 100s. The two toggles hide compute and
        // chip upgrades, bringing the wanted upgrade to box 0.
        gm.player.GainResource(ResourceType.chip1, 100, gm);
        for (int i = 0; i < 5; i++)
            Commands.Execute("Comp_100.QuickFabricate");
        Commands.Execute("ComputingMgr.ToggleShowUpgrade 0");
        Commands.Execute("ComputingMgr.ToggleShowUpgrade 1");
        Commands.Execute("UpgBox0.BuyUpgrade");

        // Power is read straight after the purchase, with no BuildMainframeValues call in this
        // test.
        Assert.Equal(10.1f, gm.player.computing.currentPowerGen, 4);

        // The bucket's 70 chip1 divided by 1.02, rounded up.
        ComponentBox bucket = Host.Find("Comp_204").GetComponent<ComponentBox>();
        // InitializeBox refreshes the cost text, so it is called before each read.
        bucket.InitializeBox();
        Assert.Contains("/ 70", bucket.costText.text);
        gm.player.GainResource(ResourceType.compute, 1200, gm, true);
        // This toggle shows compute upgrades again, moving the fabricating upgrade to box 3.
        Commands.Execute("ComputingMgr.ToggleShowUpgrade 0");
        Commands.Execute("UpgBox3.BuyUpgrade");
        bucket.InitializeBox();

        // 70 / 1.02 ≈ 68.6, rounded up to 69.
        Assert.Contains("/ 69", bucket.costText.text);
    }

    // Monolithic Mainframing (150) raises a component only while 3 or more copies are installed.
    [Fact]
    public void MonolithicMainframingRaisesComponentsWithThreeCopies()
    {
        GameManager gm = Unlocked();
        // Two copies of component 100 give power 20, 10 each.
        gm.computingMgr.computingFeature.level = 44;
        FabricateAndInstall(100, 4, 3);
        FabricateAndInstall(100, 2, 3);
        gm.player.GainResource(ResourceType.compute, 1500, gm, true);
        Commands.Execute("ComputingMgr.SwapTab 4");
        // SwapTab 4 selects the upgrade list in which box 6 holds Monolithic Mainframing.
        Commands.Execute("UpgBox6.BuyUpgrade");

        Assert.Equal(20f, gm.player.computing.currentPowerGen, 4);
        FabricateAndInstall(100, 6, 3);
        // Three copies would give 30 without the upgrade; 30.9 is 3 percent more.
        Assert.Equal(30.9f, gm.player.computing.currentPowerGen, 4);
    }

    [Fact]
    public void WorkersArriveOneAtATimeUpToTheMaximum()
    {
        GameManager gm = Unlocked();
        Assert.Equal(0, gm.player.fortress.workers);
        // Just over one arrival interval brings exactly one worker, who is then assigned.
        Host.Run(FortressMgr.workerArrivalTime + 1);
        Commands.Execute("ComputingMgr.AdjustWorkers 1");

        Assert.Equal(1, gm.computingMgr.computingFeature.assignedWorkers);
        Assert.Equal("workersText: 1", Commands.Execute("show ComputingMgr.workersText"));

        // maxWorkers more intervals are enough for all to arrive, and the count stops at the
        // maximum.
        Host.Run(FortressMgr.workerArrivalTime * FortressMgr.maxWorkers);
        Assert.Equal(FortressMgr.maxWorkers, gm.player.fortress.workers);
    }
}
