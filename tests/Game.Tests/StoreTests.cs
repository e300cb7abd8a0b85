/*
 * Checks the dragon-mullet store end to end. Store builds a scene, grants the given dragon mullets
 * and opens the store on a tab, and then each test presses buy buttons by object name through
 * Commands.Execute. Tab 0 holds the usable items, tab 1 the automation purchases and tab 2 the
 * unlocks, and PurchaseManager.ChangePage moves between pages. The tests compare purchases,
 * inventory and remaining mullets to cover rising costs, refusal when the player can't pay, the
 * confirmation window and which choice it confirms, page wrapping, and purchases that are sold out
 * or refused.
 */
using Xunit;

// The dragon-mullet store: pages of 6 usables, 4 automation purchases and 6 unlocks.
public class StoreTests
{
    static GameManager Store(double dragonMullets, int tab)
    {
        GameManager gm = Scene.Build();
        gm.player.GainResource(ResourceType.mullets6, dragonMullets, gm);
        Commands.Execute("PurchaseManager.ShowDragonMulletStore");
        Commands.Execute("PurchaseManager.SwitchTab " + tab);
        return gm;
    }

    static double DragonMullets(GameManager gm)
    {
        return gm.player.GetResource(ResourceType.mullets6).amount;
    }

    [Fact]
    public void BuyingAnItemAddsItAndSpendsItsValue()
    {
        GameManager gm = Store(100, 0);
        // UsableBox2 is item 1001, and the price charged is that item's base value.
        Commands.Execute("UsableBox2.BuyButtonPressed");

        Item item = Assert.Single(gm.player.inv.items);
        Assert.Equal(1001, item.id);
        Assert.Equal(1, item.amount);
        Assert.Equal(100 - new ItemData(1001).baseValue, DragonMullets(gm));
    }

    [Fact]
    public void WithoutEnoughDragonMulletsNoItemIsBought()
    {
        GameManager gm = Store(5, 0);
        // With only 5 mullets UsableBox1 can't be paid for, so nothing is added and a popup says
        // why.
        Commands.Execute("UsableBox1.BuyButtonPressed");

        Assert.Empty(gm.player.inv.items);
        Assert.Equal(5, DragonMullets(gm));
        Assert.Equal("Not Enough Dragon Mullets", gm.popUpTitleText.text);
    }

    [Fact]
    public void ExpeditionSlotRaisesExpeditionsAndTheSecondCostsMore()
    {
        GameManager gm = Store(1000, 2);
        PurchaseData data = PurchaseDB.GetPurchaseData(171);
        // Two forward page changes reach the third page, where UnlockBox3 is purchase 171.
        Commands.Execute("PurchaseManager.ChangePage 1");
        Commands.Execute("PurchaseManager.ChangePage 1");
        Commands.Execute("UnlockBox3.BuyButtonPressed");

        Assert.Equal(2, gm.player.expeditions.numAvailableExpeditions);
        // Each buy charges GetCost of the count already bought, 0 and then 1, and adds one
        // available expedition, from 1 to 2 and then 3.
        Assert.Equal(1000 - data.GetCost(0), DragonMullets(gm));

        Commands.Execute("UnlockBox3.BuyButtonPressed");
        Assert.Equal(3, gm.player.expeditions.numAvailableExpeditions);
        Assert.Equal(1000 - data.GetCost(0) - data.GetCost(1), DragonMullets(gm));
        Assert.Equal(2, gm.player.GetPurchase(171).purchased);
    }

    [Fact]
    public void PagingWrapsFromTheLastPageToTheFirst()
    {
        GameManager gm = Store(0, 2);
        // Going back from page 1 wraps to page 4, where the third unlock box is hidden; going
        // forward from page 4 wraps back to 1.
        Commands.Execute("PurchaseManager.ChangePage -1");

        Assert.Equal("Page 4 of 4", gm.purchaseMgr.pageText.text);
        Assert.Equal("Dojo Training Item (0 of 5 owned)", Commands.Execute("show UnlockBox1.nameText.text"));
        Assert.Equal("False", Commands.Execute("show UnlockBox3.gameObject.activeSelf"));

        Commands.Execute("PurchaseManager.ChangePage 1");
        Assert.Equal("Page 1 of 4", gm.purchaseMgr.pageText.text);
        Assert.Equal("Hero Slot (0 of 5 owned)", Commands.Execute("show UnlockBox1.nameText.text"));
        Assert.Equal("True", Commands.Execute("show UnlockBox3.gameObject.activeSelf"));
    }

    [Fact]
    public void WithConfirmationOnNothingIsBoughtUntilConfirmed()
    {
        GameManager gm = Store(1000, 2);
        // With the confirmation toggle on, UnlockBox4 opens a window quoting 100 and charges
        // nothing yet.
        Commands.Execute("PurchaseManager.ToggleDMstoreConfirmationWindow");
        Commands.Execute("UnlockBox4.BuyButtonPressed");

        Assert.True(gm.purchaseMgr.DMstoreConfToggle.isOn);
        Assert.True(gm.purchaseMgr.dragonMulletStoreConfirmationWindow.activeSelf);
        Assert.Equal("100 Dragon Mullets?", gm.purchaseMgr.confirmationCostText.text);
        Assert.Equal(1000, DragonMullets(gm));

        // Confirming completes purchase 115, taking equipment slots from 20 to 30, charges 100 and
        // closes the window.
        Commands.Execute("PurchaseManager.ConfirmPurchaseButtonPressed");
        Assert.Equal(30, gm.player.inv.equipmentSlots);
        Assert.Equal(900, DragonMullets(gm));
        Assert.False(gm.purchaseMgr.dragonMulletStoreConfirmationWindow.activeSelf);
    }

    [Fact]
    public void ConfirmingAfterChoosingAnItemBuysTheItemNotTheUpgrade()
    {
        GameManager gm = Store(1000, 2);
        Commands.Execute("PurchaseManager.ToggleDMstoreConfirmationWindow");
        Commands.Execute("UnlockBox4.BuyButtonPressed");
        // While the window is still open, choosing item 1000 on tab 0 replaces the pending choice,
        // so the confirm buys that item for 10 and purchase 115 stays at 0.
        Commands.Execute("PurchaseManager.SwitchTab 0");
        Commands.Execute("UsableBox1.BuyButtonPressed");
        Commands.Execute("PurchaseManager.ConfirmPurchaseButtonPressed");

        Assert.Equal(1000, Assert.Single(gm.player.inv.items).id);
        Assert.Equal(0, gm.player.GetPurchase(115).purchased);
        Assert.Equal(990, DragonMullets(gm));
    }

    [Fact]
    public void AnUpgradeTooDearBuysNothing()
    {
        GameManager gm = Store(50, 2);
        // With 50 mullets the 100 cost of UnlockBox4 can't be paid, so nothing changes.
        Commands.Execute("UnlockBox4.BuyButtonPressed");

        Assert.Equal(0, gm.player.GetPurchase(115).purchased);
        Assert.Equal(20, gm.player.inv.equipmentSlots);
        Assert.Equal(50, DragonMullets(gm));
    }

    [Fact]
    public void ATrollWhenNoneAreLeftIsTakenBackAndNotCharged()
    {
        GameManager gm = Store(1000, 2);
        // Once every troll is discovered, purchase 212 on page 3 is refused with a popup and
        // nothing is charged.
        gm.player.garden.trollsDiscovered = Garden.numTrolls;
        Commands.Execute("PurchaseManager.ChangePage 1");
        Commands.Execute("PurchaseManager.ChangePage 1");
        Commands.Execute("UnlockBox6.BuyButtonPressed");

        Assert.Equal(0, gm.player.GetPurchase(212).purchased);
        Assert.Equal(1000, DragonMullets(gm));
        Assert.Equal("No Trolls To Discover", gm.popUpTitleText.text);
    }

    [Fact]
    public void AOneTimePurchaseIsSoldOutOnceBought()
    {
        GameManager gm = Store(1000, 1);
        // AutomationBox1 is purchase 53, a one-time buy: after it, the box reads Sold Out and a
        // second press charges nothing more.
        Commands.Execute("AutomationBox1.BuyButtonPressed");

        Assert.True(gm.adventureMgr.settingsButtons.activeSelf);
        Assert.Equal("Sold Out", Commands.Execute("show AutomationBox1.costText.text"));

        Commands.Execute("AutomationBox1.BuyButtonPressed");
        Assert.Equal(1, gm.player.GetPurchase(53).purchased);
        Assert.Equal(1000 - PurchaseDB.GetPurchaseData(53).GetCost(0), DragonMullets(gm));
    }
}
