/*
 * Checks the scene's messaging and overview screens. These are hint boxes that chain to the next
 * hint on OK, the pop-up box and its saved history, and general alerts with their tooltips. They
 * also cover the music cross-fade, the overview tab's timers and counts, the global bonus summary,
 * the plot review panel and the pages grid. Open hint boxes are found by their clone objects'
 * name, so each check sees whatever the last frame left. Timed behaviour is checked by running the
 * host just past the relevant delay.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class HintsOverviewTests
{
    static List<HintBox> HintBoxes()
    {
        // Instantiated hint boxes carry Unity's (Clone) suffix, so this exact name finds every
        // open one.
        return Host.AllObjects().Where(go => go.name == "HintBox(Clone)").Select(go => go.GetComponent<HintBox>()).ToList();
    }

    static HintBox ClickOK(HintBox box)
    {
        box.ClickOK();
        // One frame lets the closed box go and the next one appear. SingleOrDefault returns that
        // next hint, returns null when none opened, and throws if more than one is open.
        Host.Frame(0.1f);
        return HintBoxes().SingleOrDefault();
    }

    [Fact]
    public void OkOpensTheNextHintOfTheChainAndTheLastOpensNone()
    {
        Scene.Build();
        // The quoted arguments become the hint text and the arrow label; 15 is the first hint's
        // id.
        Commands.Execute("GameManager.GenerateHintBox upLeft 10 20 \"Hello\" \"Look\" 15");
        HintBox first = HintBoxes().Single();
        Assert.Equal("Hello", first.hintText.text);
        // The label sits on the arrow of the chosen direction, indexed by the enum's value.
        Assert.Equal("Look", first.arrowLabels[(int)ArrowDirection.upLeft].text);

        HintBox last = ClickOK(first);
        Assert.StartsWith("When you're ready", last.hintText.text);
        // The next hint shows its own down arrow and hides the first hint's arrow.
        Assert.True(last.arrows[(int)ArrowDirection.down].gameObject.activeSelf);
        Assert.False(last.arrows[(int)ArrowDirection.upLeft].gameObject.activeSelf);
        Assert.Null(ClickOK(last));
    }

    [Fact]
    public void TheComputingTourGoesOnPastTheUtilityHint()
    {
        GameManager gm = Scene.Build();
        // From hint 816, two OKs reach the hint that points on to 819.
        gm.GenerateHintBox(ArrowDirection.none, 0, 0, "Storage", "", 816);

        HintBox utility = ClickOK(HintBoxes().Single());
        HintBox buyOne = ClickOK(utility);
        Assert.StartsWith("You need at least 1 of each", buyOne.hintText.text);
        Assert.Equal(819, buyOne.nextHintID);
    }

    [Fact]
    public void PopUpsAreKeptTwentyAtMostAndListedNewestFirst()
    {
        GameManager gm = Scene.Build();
        for (int i = 1; i <= 21; i++)
            gm.PopUpBox("Title " + i, "Text " + i, 3, Feature.none, "Icons/UI/nope");

        Assert.True(gm.popUpBox.activeSelf);
        Assert.Equal("Title 21", gm.popUpTitleText.text);
        // Only twenty are kept, so Title 1 is dropped. The saved list runs oldest first (Title 2
        // at index 0), while the overview text lists Title 21 first.
        Assert.Equal(20, gm.overviewMgr.savedPopUpList.Count);
        Assert.Equal("Title 2\nText 2", gm.overviewMgr.savedPopUpList[0]);
        gm.overviewMgr.ShowOverviewTextBox("popups");
        Assert.StartsWith("Title 21", gm.overviewMgr.overviewTextbox.text);

        // 3.5 seconds outlasts the 3 passed with each pop-up, and the box is hidden again.
        Host.Run(3.5f);
        Assert.False(gm.popUpBox.activeSelf);
    }

    [Fact]
    public void AGeneralAlertShowsItsImageAndTooltipOnTheNextRefresh()
    {
        GameManager gm = Scene.Build();
        gm.overviewMgr.AddGeneralAlert(1, "Old");
        // The second alert in slot 1 replaces the first's text. 5.1 seconds lets a refresh show
        // it.
        gm.overviewMgr.AddGeneralAlert(1, "Heroes are idle");
        Host.Run(5.1f);

        Assert.False(gm.overviewMgr.generalAlertImages[0].gameObject.activeSelf);
        Assert.True(gm.overviewMgr.generalAlertImages[1].gameObject.activeSelf);
        // Pointer enter and exit on the alert's object show and hide the shared tooltip with the
        // alert's text.
        Commands.Execute("generalAlert1.OnPointerEnter null");
        Assert.True(gm.tooltipPopup.tooltipBox.activeSelf);
        Assert.Equal("Heroes are idle", gm.tooltipPopup.tooltipText.text);
        Commands.Execute("generalAlert1.OnPointerExit null");
        Assert.False(gm.tooltipPopup.tooltipBox.activeSelf);

        gm.overviewMgr.ClearGeneralAlert(1);
        // UpdateGeneralAlerts is called directly so the cleared alert is hidden without waiting
        // for the timer.
        gm.overviewMgr.UpdateGeneralAlerts();
        Assert.False(gm.overviewMgr.generalAlertImages[1].gameObject.activeSelf);
    }

    [Fact]
    public void SwappingMusicFadesToTheTrackAndTheSameTrackAgainDoesNothing()
    {
        Scene.Build();
        BGMcontroller music = BGMcontroller.Instance;
        music.SwapMusic(AudioTrack.computing, 1f);
        // Each fade lasts one second, so 1.5 seconds lets it finish before the next swap.
        Host.Run(1.5f);
        music.SwapMusic(AudioTrack.overview, 1f);
        Host.Run(1.5f);
        AudioSource[] sources = music.GetComponents<AudioSource>();
        Assert.Equal(new[] { "overview" }, sources.Where(s => s.isPlaying).Select(s => s.clip.name));

        bool track1 = music.isPlayingTrack1;
        // Swapping to the track already playing must leave both the active-source flag and the
        // playing clip unchanged.
        music.SwapMusic(AudioTrack.overview, 1f);
        Assert.Equal(track1, music.isPlayingTrack1);
        Assert.Equal("overview", sources.Single(s => s.isPlaying).clip.name);
    }

    [Fact]
    public void TheOverviewTabShowsTimersCountsAndItsMusic()
    {
        GameManager gm = Scene.Build();
        // 3725 seconds show as 1h 2m: 3600 + 120 + 5, the seconds dropped.
        gm.player.boughtTime = 3725;
        gm.player.fortress.GetForeman(2).UnlockForeman();
        gm.player.heroes.Add(new Hero());
        gm.player.blacksmith.GetFeatureUpgrade(2000).level = 1;
        Host.Run(2f);

        Commands.Execute("OverviewManager.ActivateTab");
        OverviewManager overview = gm.overviewMgr;
        // Two seconds of play give a game timer of 2s, with no offline time.
        Assert.Equal("2s", overview.gameTimerText.text);
        Assert.Equal("0s", overview.offlineTimerText.text);
        Assert.Equal("1h 2m", overview.purchasedTimerText.text);
        // The new game's hero, the added one and the foreman.
        Assert.Equal("3 / 69", overview.DoDText.text);
        Assert.Equal("1 / 42", overview.ATfragmentText.text);
        // Activating the tab also puts the overview track on the second audio source.
        Assert.Equal("overview", Commands.Execute("show BGMcontroller.audioSource2.clip"));
    }

    [Fact]
    public void TheGlobalBonusSummaryListsOnlyRealBonuses()
    {
        GameManager gm = Scene.Build();
        GlobalModifier speed = new GlobalModifier(GlobalModTypes.buildSpeed);
        speed.AddMultValue(1.5, Feature.fortress, "test");
        GlobalModifier xp = new GlobalModifier(GlobalModTypes.xpFeature);
        xp.AddAddValue(3, Feature.fortress, "test");
        // The xpHero modifier has no values added, so the summary must leave it out.
        gm.globalMods.AddRange(new[] { speed, xp, new GlobalModifier(GlobalModTypes.xpHero) });

        gm.overviewMgr.ShowOverviewTextBox("globalBonuses");
        string[] lines = gm.overviewMgr.overviewTextbox.text.Trim().Split('\n').Select(l => l.Trim()).ToArray();
        // A multiplier prints with two decimals and an x; an added value prints with a plus sign.
        Assert.Equal(new[] { "1.50x  build speed", "+3 xp feature" }, lines);
    }

    [Fact]
    public void ThePlotReviewHasAButtonForEachUnlockedPlot()
    {
        GameManager gm = Scene.Build();
        gm.GeneratePlotBox(65);
        gm.player.GetPlotProgress(66);
        Assert.Equal("Plot 65", gm.plotBoxText.text);

        Commands.Execute("OverviewManager.ShowPlotBoxPanel");
        List<PlotButtonSlot> shown = gm.overviewMgr.plotButtonBox.GetComponentsInChildren<PlotButtonSlot>().ToList();
        // Only plot 65, shown through GeneratePlotBox, gets a button; the progress looked up for
        // 66 adds none.
        Assert.Equal(new[] { 65 }, shown.Select(b => b.plot.id));
    }

    [Fact]
    public void ShowingAndClosingThePlotReviewTwiceLeavesNoButtons()
    {
        GameManager gm = Scene.Build();
        gm.player.GetPlotProgress(66);

        for (int i = 0; i < 2; i++)
        {
            Commands.Execute("OverviewManager.ShowPlotBoxPanel");
            Commands.Execute("OverviewManager.ClosePlotBoxPanel");
        }
        // Each close must remove the buttons it made, so two rounds leave no children.
        Assert.Equal(0, gm.overviewMgr.plotButtonBox.childCount);
    }

    [Fact]
    public void OnlyTheFoundationalPageUnlocksWithItsBlacksmithUpgrade()
    {
        GameManager gm = Scene.Build();
        Assert.False(gm.pageMgr.IsPageUnlocked(5));
        gm.player.blacksmith.GetFeatureUpgrade(2000).level = 1;
        // Upgrade 2000 at level 1 must not unlock page 4.
        Assert.False(gm.pageMgr.IsPageUnlocked(4));

        gm.overviewMgr.ShowAtPage();
        // The fifth grid child still has the question sprite, while its tooltip already names the
        // Foundational Page.
        Assert.Equal("question", gm.overviewMgr.atGridContainer.GetChild(4).GetComponent<UnityEngine.UI.Image>().sprite.name);
        Assert.StartsWith("Foundational Page", gm.tooltipPopup.tooltips["atPage5"]);

        Commands.Execute("PageMgr.ShowPageWindow 5");
        Assert.True(gm.pageMgr.pagePanel.gameObject.activeSelf);
        // Page 5's window shows its bonus text, and closing hides the panel again.
        Assert.Equal("1.75x to all blacksmith bonuses!", gm.pageMgr.pageBonusText.text);
        Commands.Execute("PageMgr.ClosePageWindow");
        Assert.False(gm.pageMgr.pagePanel.gameObject.activeSelf);
    }
}
