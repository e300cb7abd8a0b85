/*
 * Runs a store paid in the mullets6 resource, with three tabs (usables, automation, unlocks). Each
 * tab is backed by a fixed set of PurchaseBox children and a PurchaseDB id list. SwitchTab sets
 * currentPanel and calls ChangePage(0), which updates the page label and arrows and then calls
 * LoadPurchases to fill the active tab's boxes for that tab's remembered page. A purchase goes
 * straight to ProcessDMpurchase or ProcessOneTimePurchase, or through the confirmation window,
 * which holds the choice in the selected fields until ConfirmPurchaseButtonPressed reads it back.
 * Awake must run before SetupOnStartup, which caches playerDMs for all three load methods.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class PurchaseManager : MonoBehaviour
{
	public GameManager GM;
	public GameObject dragonMulletStore;
	[Header("Panels")]
	public Transform useablesPanel;
	public Transform automationPanel;
	public Transform unlocksPanel;
	/// <summary>
	/// Which tab is shown: 0 usables, 1 automation, 2 unlocks. ChangePage and LoadPurchases switch
	/// on it, and any other value makes both do nothing except the arrow update.
	/// </summary>
	public int currentPanel;
	[Header("Buttons")]
	public Button usablesButton;
	public Button automationButton;
	public Button unlocksButton;
	[Header("Confirmation Box")]
	public GameObject dragonMulletStoreConfirmationWindow;
	public Toggle DMstoreConfToggle;
	public TextMeshProUGUI confirmationPurchaseText;
	public TextMeshProUGUI confirmationCostText;
	[Header("Selected Item Tracking")]
	public int selectedDMupgrade;
	public ItemData selectedItemPurchaseData;
	public PurchaseData selectedPurchaseData;
	public Purchase selectedPurchase;
	public PurchaseBox selectedBox;
	[Header("Purchase Box Containers")]
	public GameObject usablesBoxContainer;
	/// <summary>
	/// Filled once in Awake, so the number of boxes in each container is that tab's page size.
	/// </summary>
	PurchaseBox[] usableBoxes;
	/// <summary>
	/// Each tab keeps its own zero-based page index, so switching tabs returns to the page last
	/// viewed there.
	/// </summary>
	int useablesPage;
	public GameObject automationBoxContainer;
	PurchaseBox[] automationBoxes;
	int automationPage;
	public GameObject unlocksBoxContainer;
	PurchaseBox[] unlocksBoxes;
	int unlocksPage;
	public TMP_Text pageText;
	public Transform prevButton;
	public Transform nextButton;
	/// <summary>
	/// Cached in SetupOnStartup and read by every tab load to show affordability.
	/// </summary>
	public Resource playerDMs;

	void Awake ()
	{
		// GetComponentsInChildren returns boxes in hierarchy order, which is the order items fill
		// them on a page.
		usableBoxes = usablesBoxContainer.GetComponentsInChildren<PurchaseBox>();
		automationBoxes = automationBoxContainer.GetComponentsInChildren<PurchaseBox>();
		unlocksBoxes = unlocksBoxContainer.GetComponentsInChildren<PurchaseBox>();
	}
	public void SetupOnStartup ()
	{
		// Must run after GM.player exists; the SwitchTab(0) below loads boxes that read
		// playerDMs.amount.
		playerDMs = GM.player.GetResource(ResourceType.mullets6);
		SwitchTab(0);
	}
	public void ChangePage (int direction)
	{
		// Despite its name this ends up as the index of the last page, so the label shows numPages
		// + 1.
		int numPages = 0;
		switch(currentPanel)
		{
			case 0:
				// Example: 10 ids and 4 boxes give floor(9 / 4) = 2, so pages 0 to 2, shown as "of
				// 3". Using Count - 1 keeps an exact multiple, such as 8 ids, at 2 pages instead
				// of 3.
				numPages = Mathf.FloorToInt((float)(PurchaseDB.purchaseConsumableIdList.Count - 1) / (float)usableBoxes.Length);
				// Moving past the last page wraps to the first, and back from the first wraps to
				// the last. A direction of 0 only refreshes the label and boxes.
				if(direction > 0)
				{
					if(useablesPage == numPages)
						useablesPage = 0;
					else
						useablesPage++;
				}
				else if(direction < 0)
				{
					if(useablesPage == 0)
						useablesPage = numPages;
					else
						useablesPage--;
				}
				pageText.text = "Page " + (useablesPage + 1).ToString () + " of " + (numPages + 1).ToString ();
				break;
			case 1:
				numPages = Mathf.FloorToInt((float)(PurchaseDB.purchaseAutomationIdList.Count - 1) / (float)automationBoxes.Length);
				// With a single page the index is left unchanged. The usables case has no such
				// guard, but its wrap gives 0 either way.
				if(numPages != 0)
				{
					if(direction > 0)
					{
						if(automationPage == numPages)
							automationPage = 0;
						else
							automationPage++;
					}
					else if(direction < 0)
					{
						if(automationPage == 0)
							automationPage = numPages;
						else
							automationPage--;
					}
				}
				pageText.text = "Page " + (automationPage + 1).ToString () + " of " + (numPages + 1).ToString ();
				break;
			case 2:
				numPages = Mathf.FloorToInt((float)(PurchaseDB.purchaseUnlocksIdList.Count - 1) / (float)unlocksBoxes.Length);
				if(numPages != 0)
				{
					if(direction > 0)
					{
						if(unlocksPage == numPages)
							unlocksPage = 0;
						else
							unlocksPage++;
					}
					else if(direction < 0)
					{
						if(unlocksPage == 0)
							unlocksPage = numPages;
						else
							unlocksPage--;
					}
				}
				pageText.text = "Page " + (unlocksPage + 1).ToString () + " of " + (numPages + 1).ToString ();
				break;
		}
		// The arrows are hidden when there is only one page.
		if(numPages == 0)
		{
			nextButton.gameObject.SetActive(false);
			prevButton.gameObject.SetActive(false);
		}
		else
		{
			nextButton.gameObject.SetActive(true);
			prevButton.gameObject.SetActive(true);
		}
		LoadPurchases ();
	}
	public void ConfirmPurchaseButtonPressed ()
	{
		// A value of 0 from the repeatable path always takes the item branch. A stored data id
		// takes the one-time branch only when it is above 40.
		if(selectedDMupgrade <= 40)
			ProcessDMpurchase (selectedItemPurchaseData);
		else
			ProcessOneTimePurchase (selectedPurchase, selectedPurchaseData, selectedBox);
	}
	public void HideDragonMulletStore ()
	{
		CustomFunctions.HideObject(dragonMulletStore, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
	}
	public void HideConfirmationBox ()
	{
		CustomFunctions.HideObject(dragonMulletStoreConfirmationWindow, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
	}
	public void LoadPurchases ()
	{
		// Loads the current tab and disables that tab's own button so it can't be reselected.
		switch(currentPanel)
		{
			case 0:
				LoadUseablesTab ();
				usablesButton.interactable = false;
				automationButton.interactable = true;
				unlocksButton.interactable = true;
				break;
			case 1:
				LoadAutomationTab ();
				usablesButton.interactable = true;
				automationButton.interactable = false;
				unlocksButton.interactable = true;
				break;
			case 2:
				LoadUnlocksTab ();
				usablesButton.interactable = true;
				automationButton.interactable = true;
				unlocksButton.interactable = false;
				break;
		}
	}
	public void LoadAutomationTab ()
	{
		int totalItemSceneCount = 0;
		int currentBox = 0;
		// Index of the first list entry on this page, counted only among entries that have data.
		int firstBoxInScene = automationPage * automationBoxes.Length;
		foreach(int id in PurchaseDB.purchaseAutomationIdList)
		{
			if(currentBox >= automationBoxes.Length)
				break;
			
			Purchase item = GM.player.GetPurchase(id);
			PurchaseData data = PurchaseDB.GetPurchaseData(item.id);
			// Ids without PurchaseData are skipped and not counted toward the page offset.
			if(data == null)
				continue;
			
			if(totalItemSceneCount >= firstBoxInScene)
			{
				automationBoxes[currentBox].LoadPurchase(data, item, playerDMs.amount);
				currentBox++;
			}
			totalItemSceneCount++;
		}
		// Boxes left unfilled on a short last page are hidden instead of keeping stale content.
		for(; currentBox < automationBoxes.Length; currentBox++)
		{
			automationBoxes[currentBox].HideBox ();
		}
	}
	public void LoadUnlocksTab ()
	{
		int totalItemCount = 0;
		int currentBox = 0;
		int firstBoxInScene = unlocksPage * unlocksBoxes.Length;
		foreach(int id in PurchaseDB.purchaseUnlocksIdList)
		{
			if(currentBox >= unlocksBoxes.Length)
				break;
			
			Purchase item = GM.player.GetPurchase(id);
			PurchaseData data = PurchaseDB.GetPurchaseData(item.id);
			if(data == null)
				continue;
			
			if(totalItemCount >= firstBoxInScene)
			{
				unlocksBoxes[currentBox].LoadPurchase(data, item, playerDMs.amount);
				currentBox++;
			}
			totalItemCount++;
		}
		for(; currentBox < unlocksBoxes.Length; currentBox++)
		{
			unlocksBoxes[currentBox].HideBox ();
		}
	}
	public void LoadUseablesTab ()
	{
		int totalItemCount = 0;
		int currentBox = 0;
		int firstBoxInScene = useablesPage * usableBoxes.Length;
		foreach(int id in PurchaseDB.purchaseConsumableIdList)
		{
			if(currentBox >= usableBoxes.Length)
				break;
			
			if(totalItemCount >= firstBoxInScene)
			{
				// Consumable ids have no data check, so every id in the list fills a box.
				usableBoxes[currentBox].LoadItemPurchase(new ItemData(id), playerDMs.amount);
				currentBox++;
			}
			totalItemCount++;
		}
		for(; currentBox < usableBoxes.Length; currentBox++)
		{
			usableBoxes[currentBox].HideBox ();
		}
	}
	public void ProcessDMpurchase (ItemData data)
	{
		// The cost is the item's baseValue. If the player can't afford it, they get a pop-up and
		// nothing is granted or spent.
		if(!GM.player.CanAffordResource(new Resource(ResourceType.mullets6, data.baseValue)))
		{
			GM.PopUpBox("Not Enough Dragon Mullets", "You cannot afford that!  " + RandGen.GetInsult(), 3, Feature.none, "Icons/UI/nope", null);
			return;
		}
		Item item = new Item(data.id, 1);
		// The item is granted before the currency is spent. Reloading afterwards refreshes every
		// box's affordability with the new amount.
		GM.inventoryMgr.GainItem(item, false, Feature.marketplace, false);

		GM.player.SpendResource(ResourceType.mullets6, data.baseValue);
		HideConfirmationBox ();
		LoadPurchases ();
	}
	public void ProcessOneTimePurchase (Purchase purchase, PurchaseData data, PurchaseBox box)
	{
		// The cost depends on how many times this purchase was already bought.
		double cost = data.GetCost(purchase.purchased);
		Resource playerMullets6 = GM.player.GetResource(ResourceType.mullets6);
		// When the player can't afford it, the method returns silently and the confirmation window
		// stays as it was.
		if(cost > playerMullets6.amount)
			return;
		
		// Marked as bought before the id-specific effects run. The cases that find nothing to
		// unlock (153, 212, 243) call UndoBuy and return before anything is spent.
		purchase.BuyThis ();
		
		// Only the listed ids trigger follow-up work; any other id just records the purchase and
		// pays.
		switch(purchase.id)
		{
			case 53:
				GM.adventureMgr.UpdateSettingsButtons ();
				break;
			case 57:
				GM.fortressMgr.CalcOverallBuildSpeedMod (false, 0);
				break;
			case 82:
				GM.researchMgr.reservesBox.gameObject.SetActive (true);
				GM.researchMgr.purchaseReservesBox.gameObject.SetActive (false);
				break;
			case 100:
				GM.heroMgr.CalculateMaxHeroes ();
				GM.heroMgr.RepopulateHeroSlots ();
				break;
			case 105:
				GM.skillMgr.SetupOnStartup ();
				break;
			case 110:
				GM.skillMgr.CalculateNumLoadoutSlots ();
				break;
			case 115:
				GM.player.inv.ConfirmItemSlots (GM, true, false, false, false);
				break;
			case 116:
				GM.player.inv.ConfirmItemSlots (GM, false, true, false, false);
				break;
			case 117:
				GM.player.inv.ConfirmItemSlots (GM, false, false, false, true);
				break;
			case 118:
				GM.player.inv.ConfirmItemSlots (GM, false, false, true, false);
				break;
			case 130:
				GM.player.fortress.GetForeman (4).UnlockForeman ();
				break;
			case 132:
				GM.player.fortress.CalculateMaxBuildingSpace (GM);
				break;
			case 140:
				GM.factionMgr.UnlockFaction (20);
				break;
			case 150:
				GM.artifactMgr.SetupOnStartup ();
				break;
			case 151:
				GM.artifactMgr.UpdateBonuses ();
				break;
			case 153:
				Artifact artifactUnlocked = GM.player.artifactory.UnlockNextArtifact (0);
				if(artifactUnlocked == null)
				{
					purchase.UndoBuy ();
					GM.PopUpBox ("No Artifact To Unlock", "There are no more artifacts to unlock!  Try again after the next update!", 3, Feature.artifacts, "Icons/UI/exclamation", null);
					HideConfirmationBox ();
					return;
				}
				ArtifactData artifactData = ArtifactsDB.GetArtifactData (artifactUnlocked.id);
				GM.PopUpBox ("Artifact Discovered", "A new artifact, " + artifactData.name + ", has been discovered!", 3, Feature.artifacts, "Icons/Artifacts/" + artifactUnlocked.id.ToString (), null);
				break;
			case 156:
				GM.player.alchemist.UnlockNextVat (GM);
				GM.alchemyMgr.SetupOnStartup ();
				break;
			case 157:
				GM.player.apothecary.UnlockNextDistiller (GM);
				break;
			case 158:
				GM.player.apothecary.UnlockNextBrewer (GM);
				break;
			case 160:
				GM.blacksmithMgr.SetUpOnStartup ();
				break;
			case 161:
				GM.blacksmithMgr.SetUpOnStartup ();
				break;
			case 170:
				GM.expeditionMgr.DeployNewExpeditionTeam ();
				break;
			case 171:
				GM.player.expeditions.numAvailableExpeditions++;
				break;
			case 180:
				GM.player.researchLab.UnlockNextResearchTeam (GM);
				break;
			case 190:
				GM.blessingMgr.SetUpOnStartUp ();
				break;
			case 191:
				GM.blessingMgr.SetUpOnStartUp ();
				break;
			case 202:
				GM.player.library.UnlockNextBook (GM, 0, false);
				break;
			case 210:
			{
				GM.player.garden.UnlockNextPlot (GM);
				GM.PopUpBox("Garden Plot Unlocked", "You've unlocked another garden plot!  " + RandGen.GetCongrats(), 3, Feature.garden, "Icons/UI/Garden/dirtplot", null);
				break;
			}
			case 212:
				// Here a return of 0 is the signal that nothing was unlocked.
				int unlockID = GM.player.garden.UnlockNextUpgrade ();
				if(unlockID == 0)
				{
					purchase.UndoBuy ();
					GM.PopUpBox ("No Trolls To Discover", "There are no more trolls to discover!  Try again after the next update!", 3, Feature.garden, "Icons/UI/exclamation", null);
					HideConfirmationBox ();
					return;
				}
				GM.PopUpBox("Troll Discovered", "A new troll has found its way to the garden - go feed it!", 3, Feature.garden, "Icons/Garden/" + unlockID, null);
				break;
			case 220:
				GM.player.dojo.UnlockNextTrainingItem (GM, false);
				break;
			case 241:
			case 242:
			case 340:
				GM.relicMgr.UpdateBonuses ();
				break;
			case 243:
			{
				Relic relic = GM.player.reliquary.UnlockRelic (0);
				if(relic == null)
				{
					purchase.UndoBuy ();
					GM.PopUpBox ("No Relic To Unlock", "There are no more relics to unlock!  Try again after the next update!", 3, Feature.relics, "Icons/UI/exclamation", null);
					HideConfirmationBox ();
					return;
				}
				GM.PopUpBox ("Relic Discovered", "You've discovered a new relic!  " + RandGen.GetCongrats(), 3, Feature.relics, "", relic.GetData ().icon);
				break;
			}	
		}
		
		// Spending happens only on this success path, after every id-specific effect has
		// succeeded.
		GM.PopUpBox ("Purchase Complete", "You bought " + data.GetFormattedDesc (purchase) + " for " + cost.ToString () + " Dragon Mullets! " + RandGen.GetCongrats (), 1, Feature.none, "Icons/Buildings/dm_shop", null);
		playerMullets6.Spend (cost);
		HideConfirmationBox ();
		// The clicked box is refreshed with the new balance, then the whole current tab is
		// reloaded so other boxes reflect it too.
		box.LoadPurchase (data, purchase, playerMullets6.amount);
		LoadPurchases ();
	}
	public void SetConfirmationToggle ()
	{
		// Updates the toggle without firing its change event, which would otherwise call
		// ToggleDMstoreConfirmationWindow and flip the setting again.
		DMstoreConfToggle.SetIsOnWithoutNotify(GM.player.settings.IsEnabled(SettingType.mulleteriaConfBox));
	}
	public void ShowOneTimeConfirmationBox (Purchase purchase, PurchaseData data, PurchaseBox box)
	{
		// With confirmations turned off, the purchase is processed at once and no selection is
		// stored.
		if(!GM.player.settings.IsEnabled(SettingType.mulleteriaConfBox))
		{ 
			ProcessOneTimePurchase (purchase, data, box);
			return;
		}
		// These fields carry the choice to ConfirmPurchaseButtonPressed once the window's button
		// is pressed.
		selectedPurchaseData = data;
		selectedPurchase = purchase;
		selectedBox = box;
		selectedDMupgrade = data.id;
		CustomFunctions.ShowObject(dragonMulletStoreConfirmationWindow, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
		confirmationPurchaseText.text = data.GetFormattedDesc (purchase);
		confirmationCostText.text = data.GetCost(purchase.purchased).ToString ("n0") + " Dragon Mullets?";
	}
	public void SwitchTab (int tabNumber)
	{
		// currentPanel must be set before ChangePage, which chooses the page count and list from
		// it.
		currentPanel = tabNumber;
		switch(tabNumber)
		{
		case 0:
			useablesPanel.gameObject.SetActive(true);
			automationPanel.gameObject.SetActive(false);
			unlocksPanel.gameObject.SetActive(false);
			break;
		case 1:
			useablesPanel.gameObject.SetActive(false);
			automationPanel.gameObject.SetActive(true);
			unlocksPanel.gameObject.SetActive(false);
			break;
		case 2:
			useablesPanel.gameObject.SetActive(false);
			automationPanel.gameObject.SetActive(false);
			unlocksPanel.gameObject.SetActive(true);
			break;
		}
		// Direction 0 keeps the tab's saved page but recomputes the label and arrows and reloads
		// the boxes.
		ChangePage (0);
	}
	public void ShowRepeatableConfirmationBox (ItemData itemData)
	{
		if(!GM.player.settings.IsEnabled(SettingType.mulleteriaConfBox))
		{
			ProcessDMpurchase (itemData);
			return;
		}
		selectedItemPurchaseData = itemData;
		// Setting 0 makes the confirm button route to ProcessDMpurchase with
		// selectedItemPurchaseData.
		selectedDMupgrade = 0;
		CustomFunctions.ShowObject(dragonMulletStoreConfirmationWindow, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
		confirmationCostText.text = itemData.baseValue.ToString ("n0") + " Dragon Mullets?";
		confirmationPurchaseText.text = itemData.name;
	}
	public void ShowDragonMulletStore ()
	{
		CustomFunctions.ShowObject(dragonMulletStore, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
		// Syncs the toggle with the saved setting each time the store opens.
		SetConfirmationToggle ();
	}
	public void ToggleDMstoreConfirmationWindow ()
	{
		// The setting is flipped first and the toggle is then redrawn from it, so the two can't
		// drift apart.
		GM.player.settings.ToggleSetting(SettingType.mulleteriaConfBox);
		SetConfirmationToggle ();
	}
}
