/*
 * Tests the banker's conversions between mullet tiers end to end. Each test builds a fresh scene,
 * gives the player a stock, and drives the banker through Commands strings. It then reads the
 * resources, the running total and the pop-up text. The asserted numbers give the rates: going up
 * a tier, 200 mullets leave the stock and 10 mullets2 arrive, while going down, 5 mullets2 become
 * 30 mullets.
 */
using Xunit;

public class BankerTests
{
    static GameManager Bank(ResourceType owned, double amountOwned, int source, int target, string amount)
    {
        GameManager gm = Scene.Build();
        gm.player.GainResource(owned, amountOwned, gm);
        Commands.Execute("BankerMgr.ActivateTab");
        Commands.Execute("BankerMgr.SelectSourceMullet " + source);
        Commands.Execute("BankerMgr.SelectTargetMullet " + target);
        // SetTextWithoutNotify only stores the text and fires no onValueChanged listener, so
        // nothing reacts to the amount before the ChangeAmount call on the next line.
        Commands.Execute("BankerMgr.mulletLoadInputText.SetTextWithoutNotify " + amount);
        Commands.Execute("BankerMgr.ChangeAmount 0");
        return gm;
    }

    [Fact]
    public void ConvertingUpATierSpendsTheSourceAtTheRate()
    {
        GameManager gm = Bank(ResourceType.mullets, 1000, 0, 1, "200");
        gm.bankerMgr.ExecuteConversion();

        Assert.Equal(800, gm.player.GetResource(ResourceType.mullets).amount);
        Assert.Equal(10, gm.player.GetResource(ResourceType.mullets2).amount);
        Assert.Equal(200, gm.bankerMgr.GetTotalConverted());
        Assert.StartsWith("Converted 200", gm.popUpMessageText.text);
    }

    [Fact]
    public void ConvertingDownATierMultiplies()
    {
        GameManager gm = Bank(ResourceType.mullets2, 5, 1, 0, "5");
        gm.bankerMgr.ExecuteConversion();

        Assert.Equal(30, gm.player.GetResource(ResourceType.mullets).amount);
        Assert.Equal(0, gm.player.GetResource(ResourceType.mullets2).amount);
    }

    [Fact]
    public void WithNoTargetNothingIsConverted()
    {
        // Source and target are the same tier, 0, so the stock must stay at 1000.
        GameManager gm = Bank(ResourceType.mullets, 1000, 0, 0, "200");
        gm.bankerMgr.ExecuteConversion();

        Assert.Equal(1000, gm.player.GetResource(ResourceType.mullets).amount);
        Assert.Contains("cannot convert", gm.popUpMessageText.text);
    }

    [Fact]
    public void WithConfirmationOnTheFirstCallOnlyOpensThePanel()
    {
        GameManager gm = Bank(ResourceType.mullets, 1000, 0, 1, "200");
        gm.bankerMgr.ToggleConfirmation();
        gm.bankerMgr.ExecuteConversion();

        Assert.Equal(1000, gm.player.GetResource(ResourceType.mullets).amount);
        // Commands.Execute with show returns the value as text, so the bool is compared with the
        // string True.
        Assert.Equal("True", Commands.Execute("show BankerMgr.confirmationPanel.gameObject.activeSelf"));
        gm.bankerMgr.ConfirmConversion();
        Assert.Equal(10, gm.player.GetResource(ResourceType.mullets2).amount);
    }
}
