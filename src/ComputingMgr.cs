/*
 * Runs the computing feature: a short tick of about a second turns the mainframe's compute rate
 * into stored compute and advances foundry chip production, and a slow tick re-reads the global
 * bonus multipliers. The mainframe is a 9 by 7 grid of cells. BuildMainframeValues resets every
 * cell, spreads each installed component's effects over the cells its pattern reaches, lets each
 * cell combine what it received, then sums the cells into the player's computing totals and
 * applies the heat and power penalties. The same pipeline runs in a preview mode on the cells'
 * preview components, so the install panel can compare before and after without touching live
 * totals. SetupOnStartup must run after save data loads, because every tick and panel reads the
 * references it caches.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ComputingMgr : MonoBehaviour
{
    /// <summary>
    /// Update fires the short tick once the accumulated fixed time reaches this period, but it
    /// passes the accumulated time, not this constant, as the duration. A tick that collects 1.02
    /// seconds therefore credits 1.02 seconds of compute and foundry progress.
    /// </summary>
    public readonly float tickPeriod = 0.99f;
    /// <summary>
    /// Interval of the slow tick that calls UpdateBonuses, counted in accumulated fixed time while
    /// the feature runs.
    /// </summary>
    public readonly float longTickPeriod = 120f;
    private float tickTime = 0f;
    /// <summary>
    /// Starts at 115 rather than 0, so the first slow tick comes about 5 seconds after the feature
    /// starts running instead of a full 120.
    /// </summary>
    private float longTickTime = 115f;
    public GameManager GM;
    /// <summary>
    /// Cached in SetupOnStartup; FixedUpdate and Update read its unlocked flag on every frame, so
    /// setup must run before the game starts running.
    /// </summary>
    public GameFeature computingFeature;
    public Party computingParty;
    public Building computingBuilding;
    /// <summary>
    /// The player's compute resource, cached in SetupOnStartup. Every gain, discard, decay, storage
    /// check and display in this class reads or changes its amount.
    /// </summary>
    public Resource compute;
    /// <summary>
    /// Index of the visible tab. SwapTab maps 0 to the foundry tab, 1 to the fabricator, 3 to the
    /// mainframe and 4 to the upgrades tab; it starts on the foundry tab.
    /// </summary>
    private int currentTab = 0;

    [Header("Header")]
    [SerializeField] private Slider computingXpBar;
    [SerializeField] private TMP_Text computingXpText;
    [SerializeField] private TMP_Text computingLevelText;
    [SerializeField] private TMP_Text computingChatText;
    [SerializeField] private TMP_Text workersText;

    [Header("Resources")]
    public Transform resourceBoxContainer;
    /// <summary>
    /// Filled in Awake in hierarchy order. UpdateChips and UpdateChipValues pass each box's
    /// position to IsChipUnlocked, so the child order must follow chip order.
    /// </summary>
    private ResourceBox[] resourceBoxes;

    [Header("Foundry Tab")]
    [SerializeField] private Transform foundryTab;
    [SerializeField] private Transform foundrySlotContainer;
    /// <summary>
    /// Although serialized, Awake replaces it with the FoundrySlot children of
    /// foundrySlotContainer. LoadFoundrySlots binds them to the player's foundries by position.
    /// </summary>
    [SerializeField] private FoundrySlot[] foundrySlots;
    /// <summary>
    /// Set when computing levels up in GainComputingXP; the next short tick rechecks the foundry
    /// count, reloads the slots and clears the flag.
    /// </summary>
    public bool updateFoundryFlag;

    [SerializeField] private Transform foundryMetricsPanel;
    [SerializeField] private Transform foundryMetricsContainer;
    /// <summary>
    /// Each image must have at least two TMP_Text children: ShowFoundryMetricsPanel writes the
    /// completed count into the first and the percentage into the second.
    /// </summary>
    private Image[] foundryMetricsImages;
    [SerializeField] private TMP_Text foundryMetricsTotalText;

    [Header("Fabricator Tab")]
    public Transform fabricatorTab;
    public Transform powerContainer;
    /// <summary>
    /// These six arrays are filled in Awake from their containers and refreshed together by
    /// UpdateComponentBoxes whenever the fabricator tab opens.
    /// </summary>
    private ComponentBox[] powerCompBox;
    public Transform heatContainer;
    private ComponentBox[] heatCompBox;
    public Transform cpuContainer;
    private ComponentBox[] cpuCompBox;
    public Transform ramContainer;
    private ComponentBox[] ramCompBox;
    public Transform storageContainer;
    private ComponentBox[] storageCompBox;
    public Transform utilityContainer;
    private ComponentBox[] utilityCompBox;

    /// <summary>
    /// Component id shown in the details panel and built by FabricateComponent;
    /// CloseCompDetailsPanel sets it back to 0.
    /// </summary>
    public int selectedComponent = 0;
    [Header("Component Details Panel")]
    [SerializeField] private Transform compDetailsPanel;
    [SerializeField] private Image compDetailsImage;
    [SerializeField] private TMP_Text compDetailsName;
    [SerializeField] private TMP_Text compDetailsType;
    [SerializeField] private TMP_Text compDetailsDesc;
    [SerializeField] private Transform deetsThisCellEffectsContainer;
    /// <summary>
    /// Image and text arrays of one container are used in pairs by index, so row i's image and row
    /// i's text must belong to the same child.
    /// </summary>
    private Image[] deetsThisCellEffectsImage;
    private TMP_Text[] deetsThisCellEffectsText;
    [SerializeField] private Transform deetsOtherCellEffectsContainer;
    private Image[] deetsOtherCellEffectsImage;
    private TMP_Text[] deetsOtherCellEffectsText;
    [SerializeField] private TMP_Text compDetailsMetrics;
    [SerializeField] private Image compDetailsArea;
    [SerializeField] private Image compDetailsMiniImage;
    [SerializeField] private CostBoxSimple[] compDetailsCostBoxes;
    [SerializeField] private Button compDetailsFabricateBtn;
    /// <summary>
    /// The box that opened the details panel; FabricateComponent refreshes its cost only on a full,
    /// non-quick fabricate.
    /// </summary>
    private ComponentBox selectedComponentBox;


    [Header("Mainframe Tab")]
    public Transform mainframeTab;
    [SerializeField] private TMP_Text computeAmountText;
    [SerializeField] private Transform ramAlertImage;
    [SerializeField] private TMP_Text computeRateText;
    [SerializeField] private TMP_Text computeFullText;
    [SerializeField] private TMP_Text discardText;
    [SerializeField] private Button[] computeRateButtons;
    public AnimatedBar heatBar;
    public AnimatedBar powerBar;
    public AnimatedBar ramBar;
    public AnimatedBar storageBar;


    /// <summary>
    /// Indexed [x, y] with 9 columns and 7 rows. SetupOnStartup fills it from each cell's own
    /// coordinates, GetMainframeCell bounds-checks against these lengths, and the row and column
    /// patterns in GetAffectedCells loop up to 9 and 7.
    /// </summary>
    readonly private MainframeCell[,] mainframeGrid = new MainframeCell[9, 7];
    public Transform mainframeGridContainer;
    /// <summary>
    /// The same cells as a flat array; the build pipeline, state refresh and pattern 600 walk this
    /// array rather than the grid.
    /// </summary>
    private MainframeCell[] mainframeCells;
    /// <summary>
    /// Holds the cells picked in swap mode. SelectSwapCell stops adding at two and ConfirmSwap acts
    /// only when there are exactly two.
    /// </summary>
    private List<MainframeCell> swapList = new List<MainframeCell>();
    public bool swapMode = false;
    [SerializeField] private Transform swapBox;
    [SerializeField] private Button swapButton;
    [SerializeField] private Button cancelSwapButton;
    [SerializeField] private Button confirmSwapButton;
    [SerializeField] private TMP_Text swapInstructionText;

    [Header("Cell Details Panel")]
    public Transform cellDetailsPanel;
    /// <summary>
    /// Cell whose details or install panel is open. InstallComponent, RemoveComponent,
    /// SelectComponentType and PreviewComponentLoad all read it without a null check, so one of the
    /// Show methods must have set it first.
    /// </summary>
    [SerializeField] private MainframeCell selectedCell;
    [SerializeField] private Image selCompImage;
    [SerializeField] private TMP_Text selCompName;
    [SerializeField] private TMP_Text selCompType;
    [SerializeField] private TMP_Text selCompDesc;
    [SerializeField] private Transform thisCellEffectsContainer;
    private Image[] thisCellEffectsImage;
    private TMP_Text[] thisCellEffectsText;
    [SerializeField] private Transform otherCellEffectsContainer;
    private Image[] otherCellEffectsImage;
    private TMP_Text[] otherCellEffectsText;
    [SerializeField] private TMP_Text AddCompButtonText;
    [SerializeField] private Button removeCompButton;

    [Header("Install Component Panel")]
    public Transform installComponentPanel;
    [SerializeField] private AdvancedButton[] selectTypeButtons;
    [SerializeField] private Transform[] selCompBoxes;
    [SerializeField] private Image[] selCompImages;
    [SerializeField] private TMP_Text[] selCompOwned;
    [SerializeField] private TMP_Text[] selCompInUse;
    [SerializeField] private TMP_Text[] selCompAvail;
    [SerializeField] private Transform[] selCompTip;
    [SerializeField] private Button selCompRemoveBtn;
    /// <summary>
    /// Set by SelectComponentType. PreviewComponentLoad and QuickInstallComponent index the list
    /// for this type with a slot number, so slot order must follow GetComponentListByType order.
    /// </summary>
    private ComponentType selectedCompType = ComponentType.none;

    [Header("Preview Change Panel")]
    public Transform previewChangePanel;
    /// <summary>
    /// Id of the component chosen to install; set from the slot index just before a preview or
    /// install.
    /// </summary>
    public int selectedInstallComponent = 0;
    [SerializeField] private Image oldPreviewImage;
    [SerializeField] private Image newPreviewImage;
    [SerializeField] private TMP_Text oldHeatText;
    [SerializeField] private TMP_Text newHeatText;
    [SerializeField] private TMP_Text oldPowerText;
    [SerializeField] private TMP_Text newPowerText;
    [SerializeField] private TMP_Text oldRamText;
    [SerializeField] private TMP_Text newRamText;
    [SerializeField] private TMP_Text oldStorageText;
    [SerializeField] private TMP_Text newStorageText;
    [SerializeField] private TMP_Text oldComputeText;
    [SerializeField] private TMP_Text newComputeText;
    public Sprite mainframeEmpty;
    public Sprite mainframeFull;


    #region Upgrades Tab

    [Header("Upgrades Tab")]
    public Transform upgradesTab;
    public Transform upgradesContainer;
    /// <summary>
    /// Its length is the page size for the upgrade list; LoadUpgrades fills these boxes for one
    /// page at a time.
    /// </summary>
    private ComputeUpgBox[] computeUpgBoxes;
    /// <summary>
    /// Zero-based page index; the page label adds one.
    /// </summary>
    private int currentUpgPage = 0;
    /// <summary>
    /// Last zero-based page index, worked out in DeterminePageCounts. It is -1 when the filtered
    /// list is empty, and ChangeUpgPage treats anything at or below 0 as a single page.
    /// </summary>
    private int maxUpgPage = 0;
    [SerializeField] private TMP_Text upgPageText;
    [SerializeField] private Toggle confirmActionsToggle;
    [SerializeField] private Toggle hideLockedToggle;
    [SerializeField] private Toggle hideMaxedToggle;
    [SerializeField] private Image computeUpgBtn;
    [SerializeField] private Image chipUpgBtn;
    [SerializeField] private Image componentUpgBtn;
    /// <summary>
    /// Ids left after category and hide filters; LoadUpgrades reads one page-sized slice of it.
    /// </summary>
    private List<int> upgradeIdList = new List<int>();
    /// <summary>
    /// Category filters for the upgrade list. They start true and are kept only in this component,
    /// unlike the hide toggles stored on the player's computing data.
    /// </summary>
    private bool showComputeUpg = true;
    private bool showChipUpg = true;
    private bool showCompUpg = true;

    #endregion


    [Header("Feature Overlay")]
    public Transform overlayWindow;
    /// <summary>
    /// While true, each short tick refreshes the overlay text; AdjustWorkers and
    /// ToggleFeatureOverlay flip it.
    /// </summary>
    private bool overlayOpen = false;
    [SerializeField] private TMP_Text computingHeroesText;
    [SerializeField] private TMP_Text computingHeroEffectText;
    [SerializeField] private TMP_Text computingBonusText;
    [SerializeField] private TMP_Text computingMetricText;

    [Header("Sprites")]
    public Sprite heatSprite;
    public Sprite powerSprite;
    public Sprite ramSprite;
    public Sprite storageSprite;
    public Sprite computeSprite;

    [Header("Cached Stuff")]
    public Sprite locked;

    //Global Bonus Values
    public float foundrySpeedBonus = 1f;
    /// <summary>
    /// Divides component costs with a ceiling: a cost of 50 with a bonus of 1.5 gives ceil(33.3) =
    /// 34. A value of 1 leaves costs unchanged.
    /// </summary>
    public double componentCostBonus = 1;
    public double componentPowerBonus = 1;
    /// <summary>
    /// Cooling (negative heat) is multiplied by globalHeatCoolBonus and generated (positive) heat
    /// is divided by globalHeatGenBonus in the display code, so a larger value is better for both.
    /// </summary>
    public float globalHeatCoolBonus = 1f;
    public float globalHeatGenBonus = 1f;
    /// <summary>
    /// CalcHeatThreshold adds this to the base before multiplying by globalHeatThresholdMult.
    /// </summary>
    public float globalHeatThresholdAdd = 0;
    public float globalHeatThresholdMult = 1f;
    public float globalPowerGenBonus = 1f;
    public float globalPowerUseBonus = 1f;
    public float globalRamBonus = 1f;
    public float globalStorageBonus = 1f;
    public double globalComputeBonus = 1;
    public float upgCostBonus = 1;


    #region BuiltIns

    /// <summary>
    /// Awake runs before SetupOnStartup, so every child array is ready when setup and the panels
    /// index into it. GetComponentsInChildren returns hierarchy order, which the index-based code
    /// relies on.
    /// </summary>
    void Awake()  //Caching
    {
        resourceBoxes = resourceBoxContainer.GetComponentsInChildren<ResourceBox>();

        foundrySlots = foundrySlotContainer.GetComponentsInChildren<FoundrySlot>();

        foundryMetricsImages = foundryMetricsContainer.GetComponentsInChildren<Image>();

        powerCompBox = powerContainer.GetComponentsInChildren<ComponentBox>();
        heatCompBox = heatContainer.GetComponentsInChildren<ComponentBox>();
        cpuCompBox = cpuContainer.GetComponentsInChildren<ComponentBox>();
        ramCompBox = ramContainer.GetComponentsInChildren<ComponentBox>();
        storageCompBox = storageContainer.GetComponentsInChildren<ComponentBox>();
        utilityCompBox = utilityContainer.GetComponentsInChildren<ComponentBox>();

        deetsThisCellEffectsImage = deetsThisCellEffectsContainer.GetComponentsInChildren<Image>();
        deetsThisCellEffectsText = deetsThisCellEffectsContainer.GetComponentsInChildren<TMP_Text>();
        deetsOtherCellEffectsImage = deetsOtherCellEffectsContainer.GetComponentsInChildren<Image>();
        deetsOtherCellEffectsText = deetsOtherCellEffectsContainer.GetComponentsInChildren<TMP_Text>();

        mainframeCells = mainframeGridContainer.GetComponentsInChildren<MainframeCell>();
        thisCellEffectsImage = thisCellEffectsContainer.GetComponentsInChildren<Image>();
        thisCellEffectsText = thisCellEffectsContainer.GetComponentsInChildren<TMP_Text>();
        otherCellEffectsImage = otherCellEffectsContainer.GetComponentsInChildren<Image>();
        otherCellEffectsText = otherCellEffectsContainer.GetComponentsInChildren<TMP_Text>();

        computeUpgBoxes = upgradesContainer.GetComponentsInChildren<ComputeUpgBox>();
    }

    void FixedUpdate()
    {
        // Time only builds up while the game runs and the feature is unlocked, so pauses and the
        // locked period never turn into a burst of production on the next tick.
        if (GM.gameIsRunning && computingFeature.unlocked == true)
        {
            tickTime += Time.fixedDeltaTime;
            longTickTime += Time.fixedDeltaTime;
        }
    }

    void Update()
    {
        if (!GM.gameIsRunning)
        {
            return;
        }

        if (computingFeature.unlocked == false)
        {
            return;
        }

        // Order inside the tick matters: production first so the amount is current, then the
        // display that reads effectiveCompute set during production, then foundries, then the
        // deferred foundry reload.
        if (tickTime >= tickPeriod)
        {

            // The whole accumulated time is passed, so production stays proportional to real
            // running time even when a tick lands a little after the period.
            ProcessMainframeTime(tickTime);
            
            UpdateComputeDisplay();

            UpdateFoundries(tickTime);
            

            if (updateFoundryFlag)
            {
                // Done on the tick rather than inside GainComputingXP, so a level-up mid-tick
                // reloads foundries once with the new level.
                UpdateFoundryAmount();

                updateFoundryFlag = false;
            }


            if (overlayOpen)
            {
                UpdateOverlay();
            }

            // Resetting to 0 loses nothing, since the full accumulated time was already passed to
            // the calls above.
            tickTime = 0f;

        }

        if (longTickTime >= longTickPeriod)
        {
            // Called without initial, so a change in the global compute multiplier rebuilds the
            // mainframe totals here.
            UpdateBonuses();

            longTickTime = 0f;
        }

    }

    #endregion


    #region Feature Startup

    /// <summary>
    /// Order matters: the feature, party, building and compute resource are cached first because
    /// every later step reads them. UpdateBonuses runs with initial set because the grid is still
    /// empty, and LoadMainFrame then builds the totals once with the fresh bonuses. It is also
    /// called from UnlockComputing.
    /// </summary>
    public void SetupOnStartup() // is called by GameController after data is loaded
    {
        computingFeature = GM.player.GetFeature(Feature.computing);

        // Run before LoadFoundrySlots so the number of foundries matches the feature's level
        // before slots are bound.
        GM.player.computing.ConfirmFoundryAmount(computingFeature);

        computingParty = GM.heroMgr.GetParty(Activities.computing);

        computingBuilding = GM.player.fortress.GetBuilding(52);

        compute = GM.player.GetResource(ResourceType.compute);


        UpdateBonuses(initial:true);


        //Load Workers
        AdjustWorkers(0);

        LoadFoundrySlots();

        //fill the 2-D array of mainframe cells
        foreach (MainframeCell item in mainframeCells)
        {
            // Each cell goes into the grid at its own x_coord and y_coord; two cells with the same
            // coordinates would leave only the later one reachable through GetMainframeCell.
            mainframeGrid[item.x_coord, item.y_coord] = item;
            item.LoadComponent();
        }

        //load any previously-saved cells
        LoadMainFrame();


        // Reapplies the saved rate unit (per second, minute, hour or day) and sets the matching
        // button to non-interactable.
        ChangeComputeDisplay(GM.player.computing.prodDisplay);


        foreach (ResourceBox chip in resourceBoxes)
        {
            // Each box is rebound to the player's resource of the same type as the one it was set
            // up with.
            chip.AssignResource(GM.player.GetResource(chip.resource.type), 1500f, simplified: true);
        }


        // Builds the filtered upgrade list and shows the first page before the toggles are synced.
        DeterminePageCounts();
        ChangeUpgPage(0);
        SetUpgButtonColors();
        // -1 matches no case in ToggleSetting, so nothing is flipped; it only copies the saved
        // flags onto the toggles and rebuilds the pages.
        ToggleSetting(-1); //set toggles to saved values
        // Puts the swap controls in their idle state: no cells chosen, swap button enabled, cancel
        // and confirm hidden.
        CancelSwap();
    }

    /// <summary>
    /// Called when the computing tab is shown. It starts the bar animations, refreshes chips and
    /// the XP bar, shows the swap controls only when purchase 258 has been bought, shows the
    /// welcome hint once and switches the music.
    /// </summary>
    public void ActivateTab()
    {
        GM.headerMgr.InitiateSpecialRotation(12);

        foreach (FoundrySlot f in foundrySlots)
        {
            if(f.foundry != null)
            {
                // Slots without a foundry are left inactive; only bound slots animate and redraw.
                f.animatedBar.Activate();
                f.UpdateBar();
            }
        }

        heatBar.Activate();
        powerBar.Activate();
        ramBar.Activate();
        storageBar.Activate();

        UpdateChips();
        UpdateChipValues();
        UpdateXpBar();

        if (GM.player.GetPurchase(258).purchased > 0)
        {
            swapBox.gameObject.SetActive(true);
        }
        else
        {
            swapBox.gameObject.SetActive(false);
        }

        Hint tutorialHint = GM.player.GetHint(5685);

        // A hint shows only while it is not completed, and CompleteHint marks it at once, so each
        // hint appears a single time.
        if (tutorialHint.completed == false)
        {
            GM.GenerateHintBox(ArrowDirection.none, 0f, 0f, "Welcome to the computing feature!  Let me show you around a bit!", "", 800);
            tutorialHint.CompleteHint();
        }

        BGMcontroller.Instance.SwapMusic(AudioTrack.computing, GM.player.settings.audioVolume);
    }

    /// <summary>
    /// Function to handle adding or removing a worker from the Computing feature
    /// </summary>
    /// <param name="amount">Value 1 to add a worker, value -1 to remove a worker.</param>
    public void AdjustWorkers(int amount)
    {
        // 1 adds a worker only if the fortress has one free, and -1 removes one only if one is
        // assigned. Any other value, such as the 0 passed at startup, changes nothing and only
        // refreshes the bonuses and the count.
        if (amount == 1 && GM.player.fortress.GetAvailableWorkers(GM) > 0)
        {
            computingFeature.AddWorker(GM);


        }
        else if (amount == -1 && computingFeature.assignedWorkers > 0)
        {
            computingFeature.RemoveWorker(GM);
        }

        // With the overlay open the flag is flipped first, so ToggleFeatureOverlay takes its
        // opening branch: it shows the window again, calls UpdateBonuses and UpdateOverlay, and
        // flips the flag back to true.
        if (overlayOpen)
        {
            overlayOpen = !overlayOpen;
            ToggleFeatureOverlay();
        }
        else
        {
            UpdateBonuses();
        }

        // The count is shown with thousands separators and no decimals.
        workersText.text = computingFeature.assignedWorkers.ToString("n0");

        GM.fortressMgr.GetBuildingSlot(computingBuilding.id).UpdateWorkers();
    }

    /// <summary>
    /// Multiplies the summed compute by the heat and power factors, each at most 1. It must run
    /// after the cell totals are summed, because both factors read those totals. Example: heat 12
    /// against a threshold of 10 gives 1/1.728, power use 15 against 10 generated gives 1/2.25, and
    /// compute 100 drops to about 25.7.
    /// </summary>
    public void ApplyNerfs(bool preview)
    {
        if (preview)
        {
            GM.player.computing.previewCompute *= CalcHeatNerf(true);

            GM.player.computing.previewCompute *= CalcPowerNerf(true);

            return;
        }

        GM.player.computing.currentCompute *= CalcHeatNerf(false);

        GM.player.computing.currentCompute *= CalcPowerNerf(false);
    }

    /// <summary>
    /// The preview flag picks which set of cell fields and computing totals is built; the two sets
    /// never mix, so previews leave live values alone.
    /// </summary>
    public void BuildMainframeValues(bool preview)
    {
        //first reset all the values so components don't stack
        if (preview)
        {
            // Each cell's accumulated values are cleared first; without this, every rebuild would
            // stack the same component effects again.
            foreach (MainframeCell c in mainframeCells)
            {
                c.ResetPreview();
            }

        }
        else
        {
            foreach (MainframeCell c in mainframeCells)
            {
                c.ResetEffects();
            }
        }

        //loop through all cells and apply component effects
        foreach (MainframeCell c in mainframeCells)
        {
            // Cells above the feature level are locked: their components add nothing, and
            // GetMainframeCell also hides them as targets.
            if (c.unlockLevel > computingFeature.level)
            {
                continue;
            }

            // In preview mode empty is judged by previewComponent, which BuildPreviewMainframe has
            // copied from the live layout.
            if (preview && c.previewComponent == null)
            {
                continue;
            }

            if (!preview && c.component == null)
            {
                continue;
            }


            List<ComponentEffect> effList;

            if (preview)
            {
                // Effects come from the component's data by id, so two copies of one component
                // push identical effect lists.
                effList = c.previewComponent.GetData().effects;
            }
            else
            {
                effList = c.component.GetData().effects;
            }


            foreach (ComponentEffect effect in effList)
            {
                // Each effect is pushed to every cell its pattern reaches; pattern 0 targets only
                // the source cell.
                foreach (MainframeCell affectedCell in GetAffectedCells(c, effect.applicationPattern))
                {
                    affectedCell.ApplyComponentEffect(effect.effectType, effect.modType, effect.amount, effect.fromCompID, preview);
                }

            }

        }


        //apply the local mods in each cell
        foreach(MainframeCell c in mainframeCells)
        {
            // Combining runs only after the loop above has delivered every effect, so each cell
            // sees all incoming effects whatever order the sources were processed in.
            c.CalculateAllEffects(preview);
        }


        //reset the totals and apply the final cell values
        if (preview)
        {
            // The computing totals are cleared before summing so the build replaces, not adds to,
            // the previous result.
            GM.player.computing.ResetPreviewValues();
        }
        else
        {
            GM.player.computing.ResetCurrentValues();
        }

        // Every cell is summed, including locked and empty ones; those received no effects above.
        foreach (MainframeCell c in mainframeCells)
        {
            GM.player.computing.ApplyCellValues(c, preview);
        }

        // Penalties come last because they need the summed heat and power.
        ApplyNerfs(preview);

        GM.cheevMgr.CheckCheevProgress(11550, 0);
    }

    // Monolithic Mainframing (upgrade 150): a component with 3 or more copies in the grid gives
    // 1% per level per copy more.
    public float GetMonolithicBonus(int compID, bool preview)
    {
        // Counts unlocked cells whose live or preview component has this id; the ?. makes empty
        // cells yield null, which never equals an id. Under three copies it returns 1 without
        // reading the upgrade. For example a per-level value of 0.01 at level 3 with 5 copies
        // gives 1 + 0.15 = 1.15.
        int copies = mainframeCells.Count(c => c.unlockLevel <= computingFeature.level && (preview ? c.previewComponent : c.component)?.id == compID);
        if (copies < 3)
        {
            return 1;
        }
        ComputeUpgrade upg = GM.player.computing.GetUpgrade(150);
        return 1 + upg.GetData().perLevelValue * upg.level * copies;
    }

    /// <summary>
    /// Copies each cell's installed component into its preview slot, so a preview build starts from
    /// the live layout; PreviewComponentLoad then overrides only the selected cell.
    /// </summary>
    public void BuildPreviewMainframe()
    {
        foreach (MainframeCell c in mainframeCells)
        {
            c.previewComponent = c.component;
        }

        return;
    }

    /// <summary>
    /// At or below the threshold the factor is 1; above it, compute is divided by the cube of heat
    /// over threshold. Example: level 7 with no bonuses gives a threshold of 10, and heat 15 gives
    /// 1/3.375, about 0.296.
    /// </summary>
    public float CalcHeatNerf(bool preview)
    {
        float threshold = CalcHeatThreshold();

        if (preview)
        {
            if (GM.player.computing.previewHeat <= threshold)
            {
                return 1f;
            }

            return 1f / Mathf.Pow(GM.player.computing.previewHeat / threshold, 3f);
        }

        if (GM.player.computing.currentHeat <= threshold)
        {
            return 1f;
        }

        return 1f / Mathf.Pow(GM.player.computing.currentHeat / threshold, 3f);
    }

    public float CalcHeatThreshold()
    {
        // Base 3 plus the feature level plus the flat bonus, then times the multiplier. Example:
        // level 5, flat 2 and multiplier 1.5 give (3 + 5 + 2) × 1.5 = 15.
        return (3 + computingFeature.level + globalHeatThresholdAdd) * globalHeatThresholdMult;
    }

    /// <summary>
    /// When use is at or below generation the factor is 1; otherwise compute is divided by the
    /// square of used over generated. Example: 12 used against 10 generated gives 1/1.44, about
    /// 0.694.
    /// </summary>
    public float CalcPowerNerf(bool preview)
    {
        if (preview)
        {
            if (GM.player.computing.previewPowerUsed <= GM.player.computing.previewPowerGen)
            {
                return 1f;
            }

            return 1f / Mathf.Pow(GM.player.computing.previewPowerUsed / GM.player.computing.previewPowerGen, 2f);
        }

        if (GM.player.computing.currentPowerUsed <= GM.player.computing.currentPowerGen)
        {
            return 1f;
        }

        return 1f / Mathf.Pow(GM.player.computing.currentPowerUsed / GM.player.computing.currentPowerGen, 2f);
    }

    /// <summary>
    /// Removes the glow from the chosen cells before clearing the list, then restores the idle
    /// button state. ConfirmSwap calls it on every outcome and SetupOnStartup uses it to initialise
    /// the controls.
    /// </summary>
    public void CancelSwap()
    {
        swapMode = false;

        foreach (MainframeCell c in swapList)
        {
            c.DisableGlow();
        }

        swapList.Clear();
        swapInstructionText.text = "";
        swapButton.GetComponentInChildren<TMP_Text>().text = "Enter Swap Mode";
        swapButton.interactable = true;
        cancelSwapButton.gameObject.SetActive(false);
        confirmSwapButton.gameObject.SetActive(false);
    }

    /// <summary>
    /// which picks the rate unit in UpdateComputeDisplay: 0 per second, 1 per minute, 2 per hour, 3
    /// per day. It is saved on the player's computing data.
    /// </summary>
    public void ChangeComputeDisplay(int which)
    {
        GM.player.computing.prodDisplay = which;

        int who = 0;
        // Buttons are matched to which by position, so their order must follow the unit order; the
        // selected one is disabled to show it is active.
        foreach (Button b in computeRateButtons)
        {
            if (who == which)
            {
                b.interactable = false;
            }
            else
            {
                b.interactable = true;
            }
            who++;
        }

        UpdateComputeDisplay();
    }

    /// <summary>
    /// +1 moves forward and wraps from the last page to the first, -1 moves back and wraps from the
    /// first to the last, and 0 keeps the page but pulls it back to maxUpgPage when filters shrank
    /// the list.
    /// </summary>
    public void ChangeUpgPage(int direction)
    {
        // With no more than one page, the label is hidden and the page counter goes back to the
        // first page.
        if (maxUpgPage <= 0)
        {
            currentUpgPage = 0;
            LoadUpgrades();
            upgPageText.gameObject.SetActive(false);
            return;
        }

        // Example with maxUpgPage 2: from index 2 a forward step goes to 0; from index 0 a
        // backward step goes to 2.
        if (direction > 0)
        {
            if (currentUpgPage >= maxUpgPage)
            {
                currentUpgPage = 0;
            }
            else { currentUpgPage += 1; }
        }
        else if (direction < 0)
        {
            if (currentUpgPage <= 0)
            {
                currentUpgPage = maxUpgPage;
            }
            else { currentUpgPage -= 1; }
        }
        else
        {
            // Example: on index 3 when a new filter leaves maxUpgPage at 1, a call with 0 moves to
            // index 1.
            if (currentUpgPage >= maxUpgPage)
            {
                currentUpgPage = maxUpgPage;
            }
        }

        upgPageText.gameObject.SetActive(true);

        // Both numbers are one-based for display: index 0 of maxUpgPage 2 reads "Page 1 of 3".
        upgPageText.text = "Page " + (currentUpgPage + 1) + " of " + (maxUpgPage + 1);

        LoadUpgrades();
    }

    /// <summary>
    /// Example: storage 1000, amount 1200 and one second decay 0.2, leaving 1199.8. With amount
    /// 1000.1 the same decay would fall below storage, so only the 0.1 excess is discarded and the
    /// amount is set to exactly 1000.
    /// </summary>
    public void CheckComputeDecay(float duration)
    {
        //compute above the storage capacity decays by 1/6000 per second, but never below the storage capacity.
        if (compute.amount <= GM.player.computing.currentStorage)
        {
            return;
        }

        // The factor is proportional to the duration, so a 0.5 second tick decays half as much as
        // a 1 second tick.
        float decayFactor = (1f / 6000f) * duration;

        double amountDecayed = compute.amount * decayFactor;

        if (compute.amount - amountDecayed < GM.player.computing.currentStorage)
        {
            // The discard is recorded before the amount is reset, so it logs exactly the excess
            // above storage.
            compute.Discard(compute.amount - GM.player.computing.currentStorage);
            compute.amount = GM.player.computing.currentStorage;
            return;
        }

        compute.amount -= amountDecayed;
        compute.Discard(amountDecayed);
    }

    /// <summary>
    /// HighlightCells with false clears the glow on every cell and does not read its cell argument,
    /// so this works with no selected cell.
    /// </summary>
    public void CloseCellDetails()
    {
        if (selectedCell != null)
        {
            selectedCell.DisableGlow();
        }
        // Clears the pattern highlight left by ShowCellDetails or ShowInstallComponentPanel.
        HighlightCells(selectedCell, false);
        selectedCell = null;
        CustomFunctions.HideObject(cellDetailsPanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
    }

    public void CloseCompDetailsPanel()
    {
        CustomFunctions.HideObject(compDetailsPanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
        selectedComponent = 0;
    }

    public void CloseFoundryMetricsPanel()
    {
        CustomFunctions.HideObject(foundryMetricsPanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
    }

    public void ClosePreviewChangePanel()
    {
        CustomFunctions.HideObject(previewChangePanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
    }

    public void CloseSelectComponentPanel()
    {
        CustomFunctions.HideObject(installComponentPanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
    }

    /// <summary>
    /// Works from the saved loaded components at the two coordinates, not from the cells'
    /// components, then rebuilds the cells from that saved data.
    /// </summary>
    public void ConfirmSwap()
    {
        if (swapList.Count != 2)
        {
            return;
        }

        // Either lookup is null when nothing is saved at that cell.
        LoadedComponent comp1 = GM.player.computing.GetLoadedComponent(swapList[0].x_coord, swapList[0].y_coord);
        LoadedComponent comp2 = GM.player.computing.GetLoadedComponent(swapList[1].x_coord, swapList[1].y_coord);

        // Two empty cells have nothing to swap, so the swap is cancelled.
        if (comp1 == null && comp2 == null)
        {
            CancelSwap();
            GM.PopUpMessage("Both cells are empty - swap cancelled!");
            return;
        }

        if (comp1 != null && comp2 != null)
        {
            // Swapping two copies of the same component would change nothing, so it is cancelled
            // with a message. Picking the same cell twice ends here or in the both-empty case.
            if (comp1.id == comp2.id)
            {
                CancelSwap();
                GM.PopUpMessage("Swap components are the same - swap cancelled!");
                return;
            }

            // The ids are read into locals before either install writes to the saved data.
            int id1 = comp1.id;
            int id2 = comp2.id;

            GM.player.computing.InstallComponent(id1, swapList[1].x_coord, swapList[1].y_coord);
            GM.player.computing.InstallComponent(id2, swapList[0].x_coord, swapList[0].y_coord);


        }
        else if (comp1 == null)
        {
            // Only the second cell holds a component: it is installed in the first cell and
            // removed from the second, moving it across.
            GM.player.computing.InstallComponent(comp2.id, swapList[0].x_coord, swapList[0].y_coord);
            GM.player.computing.RemoveComponent(swapList[1].x_coord, swapList[1].y_coord);
        }
        else
        {
            // Only the first cell holds a component: it moves to the second cell and its old spot
            // is cleared.
            GM.player.computing.InstallComponent(comp1.id, swapList[1].x_coord, swapList[1].y_coord);
            GM.player.computing.RemoveComponent(swapList[0].x_coord, swapList[0].y_coord);
        }

        GM.PopUpMessage("Components swapped successfully!");

        CancelSwap();
        // CancelSwap runs first so the glows are gone, then LoadMainFrame reloads every cell from
        // save data and rebuilds the totals.
        LoadMainFrame();
    }

    /// <summary>
    /// skipRotation lets the caller keep the header's special rotation running; the animated bars
    /// stop either way.
    /// </summary>
    public void DeactivateTab(bool skipRotation)
    {
        if (skipRotation == false)
        {
            GM.headerMgr.EndSpecialRotation();
        }

        foreach (FoundrySlot f in foundrySlots)
        {
            f.animatedBar.Deactivate();
        }

        heatBar.Deactivate();
        powerBar.Deactivate();
        ramBar.Deactivate();
        storageBar.Deactivate();
    }

    /// <summary>
    /// Builds the visible upgrade id list for the enabled categories, removes locked and maxed ids
    /// when those filters are on, and works out the last page index from the number of boxes.
    /// </summary>
    public void DeterminePageCounts()
    {
        List<int> unfiltered = ComputeUpgradeData.GetUpgradeList(showComputeUpg, showChipUpg, showCompUpg);

        List<int> hiddenUpgrades = new List<int>();

        // Locked means the upgrade's unlock level is above the current feature level.
        if (GM.player.computing.hideLockedUpg)
        {
            foreach (int id in unfiltered)
            {
                // A data object is built for each id only to read its unlock level.
                ComputeUpgradeData upgData = new ComputeUpgradeData(id);

                if (upgData.unlockLevel > computingFeature.level)
                {
                    hiddenUpgrades.Add(id);                    
                }
            }
        }

        // Maxed means the player's level for that upgrade has reached the data's max level.
        if (GM.player.computing.hideMaxedUpg)
        {
            foreach (int id in unfiltered)
            {
                ComputeUpgrade currentUpg = GM.player.computing.GetUpgrade(id);

                if (currentUpg.level >= currentUpg.GetData().maxLevel)
                {
                    hiddenUpgrades.Add(id);
                }
            }
        }

        // An id both locked and maxed is queued twice; the second Remove finds nothing and changes
        // nothing.
        foreach (int hide in hiddenUpgrades)
        {
            unfiltered.Remove(hide);
        }

        // With no ids left the formula below gives ceil(0) - 1 = -1, which ChangeUpgPage treats as
        // a single page.
        upgradeIdList = unfiltered;

        // Ceiling of count over page size, less one, gives the last zero-based page index. Example:
        // 25 ids with 10 boxes gives 2, so the label shows 3 pages; 20 ids give 2 pages.
        maxUpgPage = Convert.ToInt32(Math.Ceiling((float)unfiltered.Count / (float)computeUpgBoxes.Length)) - 1;

    }

    /// <summary>
    /// Clears any earlier picks and disables the swap button until CancelSwap, so swap mode cannot
    /// be entered twice.
    /// </summary>
    public void EnterSwapMode()
    {
        swapMode = true;
        cancelSwapButton.gameObject.SetActive(true);
        swapList.Clear();
        swapButton.GetComponentInChildren<TMP_Text>().text = "Swap Mode Active";
        swapButton.interactable = false;
        swapInstructionText.text = "Select a cell you want to swap with another";

    }

    /// <summary>
    /// Costs are checked in one pass and spent in a second, so a shortage of any single chip spends
    /// nothing. quick skips refreshing the details panel, which is the only use of
    /// selectedComponentBox here.
    /// </summary>
    public void FabricateComponent(bool quick)
    {
        ComponentData data = new ComponentData(selectedComponent);

        // Each cost is divided by componentCostBonus and rounded up, the same formula
        // ShowCompDetailsPanel displays.
        foreach (Resource r in data.cost)
        {
            Resource r1 = new Resource(r.type, Math.Ceiling(r.amount / componentCostBonus));

            if (!GM.player.CanAffordResource(r1))
            {
                GM.PopUpMessage("You cannot afford that component!");
                return;
            }
        }

        // The rounded costs are recomputed here rather than stored, and they match the checked
        // amounts because the bonus does not change in between.
        foreach (Resource r in data.cost)
        {
            Resource r1 = new Resource(r.type, Math.Ceiling(r.amount / componentCostBonus));

            GM.player.SpendResource(r1.type, r1.amount);
        }

        // Exactly one unit of the selected component is added per call.
        GM.player.computing.GainComponent(selectedComponent, 1);

        GM.cheevMgr.CheckCheevProgress(11510, 0);

        GM.PopUpMessage("You fabricated a " + data.name + "!");

        if (!quick)
        {
            selectedComponentBox.UpdateCost();
            ShowCompDetailsPanel(selectedComponent, selectedComponentBox);
        }

        UpdateChipValues();
    }

    /// <summary>
    /// Final entry point for produced compute. A NaN amount becomes 1, and the amount is clamped to
    /// 0..1,000,000 per call, so a bad rate can neither drain compute nor spike it. Upgrade 980's
    /// bonus is already in the amount, from ProcessMainframeTime before the RAM limit.
    /// </summary>
    public void GainCompute(double amount)
    {
        if (Double.IsNaN(amount))
        {
            amount = 1;
        }

        //catch gains above 1M per tick
        amount = System.Math.Clamp(amount, 0, 1000000);

        // The amount reaching the resource is already clamped, so the storage decay in
        // CheckComputeDecay is what later pulls an over-capacity amount back down.
        compute.Gain(amount, GM);

        // The storage bar, alert and tooltip are refreshed on every gain so they follow the new
        // amount.
        UpdateStorageBar();
    }

    /// <summary>
    /// XP per chip doubles with each tier, from 12.5 for chip1 to 1600 for chip8, and the chance of
    /// one bonus particle rises from 0.25% to 15%. A type outside the switch gives 0 XP and keeps
    /// the 0.25% chance.
    /// </summary>
    public void GainComputingXP(ResourceType chipType)
    {
        double xpAmount = 0;
        float particleChance = 0.0025f;

        // Each case sets both XP and particle chance; chip1 keeps the default chance of 0.0025.
        switch (chipType)
        {
            case ResourceType.chip1:
                xpAmount = 12.5;
                break;
            case ResourceType.chip2:
                xpAmount = 25;
                particleChance = 0.005f;
                break;
            case ResourceType.chip3:
                xpAmount = 50;
                particleChance = 0.01f;
                break;
            case ResourceType.chip4:
                xpAmount = 100;
                particleChance = 0.02f;
                break;
            case ResourceType.chip5:
                xpAmount = 200;
                particleChance = 0.03f;
                break;
            case ResourceType.chip6:
                xpAmount = 400;
                particleChance = 0.05f;
                break;
            case ResourceType.chip7:
                xpAmount = 800;
                particleChance = 0.09f;
                break;
            case ResourceType.chip8:
                xpAmount = 1600;
                particleChance = 0.15f;
                break;
        }

        // One random draw per call; a draw below the chance gains exactly one particle.
        if (CustomFunctions.GetRandomNumber(0, 1) < particleChance)
        {
            GM.player.GainResource(new Resource(ResourceType.particles, 1), GM);
        }

        ComputeUpgrade upg = GM.player.computing.GetUpgrade(970);

        double computeDiscarded = compute.GetDiscarded();

        // With upgrade 970 owned and more than 10 compute ever discarded, XP is multiplied by the
        // upgrade's log bonus of the discarded total, so wasted compute speeds up levelling.
        if (upg.level > 0 && computeDiscarded > 10)
        {
            xpAmount = xpAmount * upg.GetLogBonus((float)computeDiscarded);
        }

        // When GainXP returns true, chips and cell lock states are refreshed at once, and the
        // foundry reload is flagged for the next tick.
        if (computingFeature.GainXP(xpAmount, GM, computingParty))
        {
            UpdateChips();

            updateFoundryFlag = true;

            foreach (MainframeCell c in mainframeCells)
            {
                c.SetState();
            }
        }

        // The XP bar is redrawn only while the computing group is the current tab.
        if (GM.currentTab == GM.computingGroup)
        {
            UpdateXpBar();
        }

        return;
    }

    /// <summary>
    /// Returns the cells a pattern reaches from cell. Neighbours go through GetMainframeCell, so
    /// off-grid and locked cells are dropped; an unknown pattern returns an empty list, and only
    /// pattern 0 includes the source cell.
    /// </summary>
    public List<MainframeCell> GetAffectedCells(MainframeCell cell, int pattern)
    {
        List<MainframeCell> effectedList = new List<MainframeCell>();
        MainframeCell temp;

        //add self
        if (pattern == 0)
        {
            effectedList.Add(cell);
            return effectedList;
        }

        //horizontal
        if (pattern == 100)
        {
            // Horizontal means the left and right neighbours on the same row, at most 2 cells.
            temp = GetMainframeCell(cell.x_coord - 1, cell.y_coord);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord + 1, cell.y_coord);
            if (temp != null) { effectedList.Add(temp); }
            return effectedList;
        }

        //diagonal
        if (pattern == 120)
        {
            temp = GetMainframeCell(cell.x_coord - 1, cell.y_coord - 1);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord - 1, cell.y_coord + 1);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord + 1, cell.y_coord - 1);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord + 1, cell.y_coord + 1);
            if (temp != null) { effectedList.Add(temp); }
            return effectedList;
        }

        //same X
        if (pattern == 140)
        {
            // Loops the 7 rows of the cell's column, skipping the cell itself, so at most 6 cells.
            for (int i = 0; i < 7; i++)
            {
                temp = GetMainframeCell(cell.x_coord, i);

                if (temp != null && temp != cell)
                {
                    effectedList.Add(temp);
                }
            }

            return effectedList;
        }

        //same Y
        if (pattern == 200)
        {
            // Loops the 9 columns of the cell's row, skipping the cell itself, so at most 8 cells.
            for (int i = 0; i < 9; i++)
            {
                temp = GetMainframeCell(i, cell.y_coord);

                if (temp != null && temp != cell)
                {
                    effectedList.Add(temp);
                }
            }

            return effectedList;
        }

        //adjacent
        if (pattern == 300)
        {
            temp = GetMainframeCell(cell.x_coord - 1, cell.y_coord - 1);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord - 1, cell.y_coord);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord - 1, cell.y_coord + 1);
            if (temp != null) { effectedList.Add(temp); }


            temp = GetMainframeCell(cell.x_coord, cell.y_coord - 1);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord, cell.y_coord + 1);
            if (temp != null) { effectedList.Add(temp); }


            temp = GetMainframeCell(cell.x_coord + 1, cell.y_coord - 1);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord + 1, cell.y_coord);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord + 1, cell.y_coord + 1);
            if (temp != null) { effectedList.Add(temp); }
            return effectedList;
        }

        //same row and column
        if (pattern == 400)
        {
            // Row then column, each skipping the cell itself: up to 8 + 6 = 14 cells, with no
            // overlap because only the source cell sits in both.
            for (int i = 0; i < 9; i++)
            {
                temp = GetMainframeCell(i, cell.y_coord);

                if(temp != null && temp != cell)
                {
                    effectedList.Add(temp);
                }
            }

            for (int i = 0; i < 7; i++)
            {
                temp = GetMainframeCell(cell.x_coord, i);

                if (temp != null && temp != cell)
                {
                    effectedList.Add(temp);
                }
            }

            return effectedList;
        }

        //adj2
        if (pattern == 500)
        {
            // Ring of up to 16 cells: all 8 neighbours, plus the cells two steps away straight up,
            // down, left, right and on the four diagonals. At corner (0, 0) only 5 of them exist.
            temp = GetMainframeCell(cell.x_coord - 2, cell.y_coord - 2);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord - 2, cell.y_coord);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord - 2, cell.y_coord + 2);
            if (temp != null) { effectedList.Add(temp); }


            temp = GetMainframeCell(cell.x_coord - 1, cell.y_coord - 1);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord - 1, cell.y_coord);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord - 1, cell.y_coord + 1);
            if (temp != null) { effectedList.Add(temp); }


            temp = GetMainframeCell(cell.x_coord, cell.y_coord - 1);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord, cell.y_coord + 1);
            if (temp != null) { effectedList.Add(temp); }


            temp = GetMainframeCell(cell.x_coord, cell.y_coord - 2);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord, cell.y_coord + 2);
            if (temp != null) { effectedList.Add(temp); }


            temp = GetMainframeCell(cell.x_coord + 1, cell.y_coord - 1);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord + 1, cell.y_coord);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord + 1, cell.y_coord + 1);
            if (temp != null) { effectedList.Add(temp); }


            temp = GetMainframeCell(cell.x_coord + 2, cell.y_coord - 2);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord + 2, cell.y_coord);
            if (temp != null) { effectedList.Add(temp); }

            temp = GetMainframeCell(cell.x_coord + 2, cell.y_coord + 2);
            if (temp != null) { effectedList.Add(temp); }
            return effectedList;
        }

        //all
        if (pattern == 600)
        {
            // This branch walks mainframeCells directly without GetMainframeCell, so locked cells
            // are included too.
            foreach (MainframeCell c in mainframeCells)
            {
                if (c != cell)
                {
                    effectedList.Add(c);
                }
            }
            return effectedList;
        }

        //default to none
        return effectedList;

    }

    /// <summary>
    /// Returns the multiplier from upgrade 980 and, as a side effect, writes effectiveCompute as
    /// current compute times that multiplier. UpdateComputeDisplay and UpdateMainframeBars read
    /// that field, so it must be up to date before they run.
    /// </summary>
    public double GetEffectiveComputeBonus()
    {
        double computeMult = 1;

        ComputeUpgrade upg = GM.player.computing.GetUpgrade(980);

        if (compute.amount > 10 && upg.level > 0)
        {
            computeMult = computeMult * upg.GetLogBonus((float)compute.amount);
        }

        // The multiplier uses the stored amount at the time of the call, so effectiveCompute
        // follows the stock between ticks.
        GM.player.computing.effectiveCompute = GM.player.computing.currentCompute * (float)computeMult;

        return computeMult;
    }

    /// <summary>
    /// Returns null for coordinates outside 9 by 7 or for a locked cell; every pattern caller
    /// treats null as no target.
    /// </summary>
    public MainframeCell GetMainframeCell(int x, int y)
    {
        if (x < 0)
        {
            return null;
        }

        if (x >= mainframeGrid.GetLength(0))
        {
            return null;
        }

        if (y < 0)
        {
            return null;
        }

        if (y >= mainframeGrid.GetLength(1))
        {
            return null;
        }

        // Assumes SetupOnStartup has filled every grid position before any lookup.
        MainframeCell cell = mainframeGrid[x, y];

        if (cell.unlockLevel > computingFeature.level)
        {
            return null;
        }

        return cell;
    }

    /// <summary>
    /// Turning off clears the glow on every cell whatever cell is passed. Turning on lights the
    /// cells reached by the first effect with a positive pattern; other patterns on the component
    /// are not shown.
    /// </summary>
    public void HighlightCells(MainframeCell cell, bool turnOn)
    {
        if (!turnOn)
        {
            foreach (MainframeCell c in mainframeCells)
            {
                c.DisableGlow();
            }

            return;
        }

        //first find the highlight pattern on the component in the selected cell (first one on list with a non-zero pattern)
        int pattern = 0;

        // An empty cell has no pattern to show, so nothing lights up.
        if(cell.component == null)
        {
            return;
        }

        // Effects with pattern 0 act on the cell itself and are skipped, so a component with only
        // self effects highlights nothing.
        foreach (ComponentEffect effect in cell.component.GetData().effects)
        {
            if (effect.applicationPattern > 0)
            {
                pattern = effect.applicationPattern;
                break;
            }
        }

        if(pattern == 0)
        {
            return;
        }

        foreach (MainframeCell c in GetAffectedCells(cell, pattern))
        {
            c.EnableEffectedGlow();
        }
    }

    public void InstallComponent()
    {
        // Sets the cell at once, while the next line records the install in save data, which
        // LoadMainFrame then reloads from.
        selectedCell.component = new Component(selectedInstallComponent, 0);

        GM.player.computing.InstallComponent(selectedInstallComponent, selectedCell.x_coord, selectedCell.y_coord);

        // Rebuilds cells, totals, display and bars before the three panels close.
        LoadMainFrame();

        CloseCellDetails();
        CloseSelectComponentPanel();
        ClosePreviewChangePanel();
    }

    /// <summary>
    /// Binds slots to foundries by position and hides every slot past the last foundry.
    /// </summary>
    public void LoadFoundrySlots()
    {
        int c = 0;
        foreach(Foundry f in GM.player.computing.foundries)
        {
            foundrySlots[c].LoadFoundry(f);
            c++;
        }

        // c continues from the number of foundries, so only the slots left over are hidden.
        for(; c < foundrySlots.Length; c++)
        {
            foundrySlots[c].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Loads Components from the save data into the MainFrame, and then builds the stats
    /// </summary>
    public void LoadMainFrame()
    {
        // Each cell reloads its component from save data and refreshes its lock state before
        // totals are built, so the build sees the current layout and level.
        foreach (MainframeCell c in mainframeCells)
        {
            c.LoadComponent();
            c.SetState();
        }

        // Live build, then display and bars, which read the new totals.
        BuildMainframeValues(false);
        UpdateComputeDisplay();
        UpdateMainframeBars();
    }

    /// <summary>
    /// Fills the boxes with the slice of upgradeIdList for the current page and hides the unused
    /// boxes. Example: 25 ids, 10 boxes, page index 2 gives start 20, ids 20 to 24 in boxes 0 to 4,
    /// and boxes 5 to 9 hidden.
    /// </summary>
    public void LoadUpgrades()
    {
        // The first list position shown is page index times page size.
        int start = currentUpgPage * computeUpgBoxes.Length;
        int r = 0;

        int index = 0;
        foreach (int id in upgradeIdList)
        {
            if (index >= start)
            {
                computeUpgBoxes[r].LoadUpgrade(GM.player.computing.GetUpgrade(id));
                r++;
            }

            // Stops once every box is filled so later ids are not read.
            if (r >= computeUpgBoxes.Length)
            {
                break;
            }
            index++;
        }

        for (; r < computeUpgBoxes.Length; r++)
        {
            computeUpgBoxes[r].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// which is the slot clicked in the install panel. It builds a preview of the whole mainframe
    /// with the chosen component in the selected cell and shows the live totals beside the preview
    /// totals.
    /// </summary>
    public void PreviewComponentLoad(int which)
    {
        ShowPreviewChangePanel();

        Hint tutorialHint = GM.player.GetHint(5692);

        if (tutorialHint.completed == false)
        {
            GM.GenerateHintBox(ArrowDirection.right, 181, -140, "This window shows what will change if you install that component in that cell.  Note that the changes are estimates and actual results might be a bit different.", "Look\nHere");
            tutorialHint.CompleteHint();
        }

        // The same list SelectComponentType used to fill the slots, so slot which maps to entry
        // which.
        List<int> compList = GM.player.computing.GetComponentListByType(selectedCompType);

        selectedInstallComponent = compList[which];

        ComponentData data = new ComponentData(selectedInstallComponent);

        if (selectedCell.component == null)
        {
            oldPreviewImage.gameObject.SetActive(false);
        }
        else
        {
            oldPreviewImage.gameObject.SetActive(true);
            oldPreviewImage.sprite = selectedCell.component.GetData().GetImage();
        }

        // Start from the live layout, replace just the selected cell, then build the preview
        // totals; doing these in another order would preview a stale layout.
        BuildPreviewMainframe();
        // The preview component is new, so nothing live is changed until InstallComponent runs.
        selectedCell.previewComponent = new Component(selectedInstallComponent, 0);
        BuildMainframeValues(true);

        newPreviewImage.sprite = data.GetImage();

        // The old column is the live result of the last real build; the new column below is the
        // preview build just made.
        oldHeatText.text = DisplayConversions.FormatComputeValue(GM.player.computing.currentHeat, ComponentType.heat);
        oldPowerText.text = DisplayConversions.FormatComputeValue(GM.player.computing.GetCurrentPower(false), ComponentType.powerSource);
        oldRamText.text = DisplayConversions.FormatComputeValue(GM.player.computing.currentRam, ComponentType.ram);
        oldStorageText.text = DisplayConversions.FormatComputeValue(GM.player.computing.currentStorage, ComponentType.storage);
        oldComputeText.text = DisplayConversions.FormatComputeValue(GM.player.computing.currentCompute, ComponentType.production);

        newHeatText.text = DisplayConversions.FormatComputeValue(GM.player.computing.previewHeat, ComponentType.heat);
        newPowerText.text = DisplayConversions.FormatComputeValue(GM.player.computing.GetCurrentPower(true), ComponentType.powerSource);
        newRamText.text = DisplayConversions.FormatComputeValue(GM.player.computing.previewRam, ComponentType.ram);
        newStorageText.text = DisplayConversions.FormatComputeValue(GM.player.computing.previewStorage, ComponentType.storage);
        newComputeText.text = DisplayConversions.FormatComputeValue(GM.player.computing.previewCompute, ComponentType.production);
    }

    /// <summary>
    /// Turns one tick of production into stored compute. Example: compute 50, duration 1, upgrade
    /// multiplier 1.2 gives 60; with RAM 40 only 40 is gained and 20 is discarded. Decay then runs
    /// on the new amount.
    /// </summary>
    public void ProcessMainframeTime(float duration)
    {
        double baseCompute = duration * (GM.player.computing.currentCompute);

        double computeMult = GetEffectiveComputeBonus();

        baseCompute *= computeMult;

        // The RAM cap applies after the upgrade multiplier, so compute above RAM from that bonus
        // is discarded too.
        float maxRam = duration * GM.player.computing.currentRam;

        if (baseCompute > maxRam)
        {
            double loss = baseCompute - maxRam;
            baseCompute = maxRam;

            // The lost part is recorded as discarded, which feeds the XP bonus from upgrade 970
            // and the overlay metrics.
            compute.Discard(loss);
        }

        if (baseCompute > 0)
        {
            GainCompute(baseCompute);
        }

        // Decay runs even when nothing was gained, so an over-full store keeps shrinking.
        CheckComputeDecay(duration);
    }

    /// <summary>
    /// Installs the slot's component straight away without the preview panel; the same slot-to-list
    /// mapping as PreviewComponentLoad applies.
    /// </summary>
    public void QuickInstallComponent(int which)
    {
        List<int> compList = GM.player.computing.GetComponentListByType(selectedCompType);

        selectedInstallComponent = compList[which];

        InstallComponent();
    }

    /// <summary>
    /// Removes the saved entry for the selected cell, clears the cell, rebuilds, and closes the
    /// panels; an empty cell only shows a message.
    /// </summary>
    public void RemoveComponent()
    {
        LoadedComponent comp = GM.player.computing.GetLoadedComponent(selectedCell.x_coord, selectedCell.y_coord);

        if (comp == null)
        {
            GM.PopUpMessage("There is no component installed in that cell to remove!");
            return;
        }

        // The saved entry is removed first so LoadMainFrame does not load the component back.
        GM.player.computing.loadedComponents.Remove(comp);
        selectedCell.RemoveComponent();
        LoadMainFrame();

        CloseCellDetails();
        CloseSelectComponentPanel();
    }

    /// <summary>
    /// which 0 to 5 picks power, heat, compute, RAM, storage or utility. Another value keeps the
    /// previous type but still updates the buttons and slots.
    /// </summary>
    public void SelectComponentType(int which)
    {
        Hint tutorialHint = GM.player.GetHint(5691);

        if (tutorialHint.completed == false)
        {
            GM.GenerateHintBox(ArrowDirection.right, 184, -41, "This is a list of all unlocked components of that type.  You can left click one to see a comparison window, or right click it to instantly install it.", "Look\nHere");
            tutorialHint.CompleteHint();
        }

        // The order of these cases must match the order of selectTypeButtons, which are matched to
        // which by position below.
        switch (which)
        {
            case 0:
                selectedCompType = ComponentType.powerSource;
                break;
            case 1:
                selectedCompType = ComponentType.heat;
                break;
            case 2:
                selectedCompType = ComponentType.production;
                break;
            case 3:
                selectedCompType = ComponentType.ram;
                break;
            case 4:
                selectedCompType = ComponentType.storage;
                break;
            case 5:
                selectedCompType = ComponentType.utility;
                break;
        }

        int who = 0;
        foreach (AdvancedButton b in selectTypeButtons)
        {
            if (who == which)
            {
                b.interactable = false;
            }
            else
            {
                b.interactable = true;
            }
            who++;
        }

        // Slots are filled in list order; who advances for locked components too, so slot i always
        // stands for list entry i, which PreviewComponentLoad and QuickInstallComponent rely on.
        List<int> list = GM.player.computing.GetComponentListByType(selectedCompType);

        who = 0;
        // A list longer than selCompBoxes would run past the arrays, so the UI must provide a slot
        // for every component of each type.
        foreach (int compId in list)
        {
            ComponentData compData = new ComponentData(compId);

            if (compData.unlockLevel <= computingFeature.level)
            {
                selCompBoxes[who].gameObject.SetActive(true);

                selCompImages[who].sprite = compData.GetImage();

                List<int> metrics = GM.player.computing.GetComponentMetrics(compData.id);
                // Entry 0 is shown as owned and entry 1 as in use; available is their difference,
                // green when positive and red otherwise.
                int avail = (metrics[0] - metrics[1]);
                string availText = avail.ToString();
                if (avail > 0)
                {
                    availText = "<color=green>" + avail.ToString() + "</color>";
                }
                else
                {
                    availText = "<color=red>" + avail.ToString() + "</color>";
                }

                selCompOwned[who].text = metrics[0].ToString();
                selCompInUse[who].text = metrics[1].ToString();
                selCompAvail[who].text = availText;

                // The tooltip is keyed by the name of the slot's tip transform, so each tip object
                // needs a distinct name.
                GM.tooltipPopup.tooltips[selCompTip[who].name] = compData.name + "\n\n" + compData.desc;

                // A component with none available cannot be clicked to preview or install.
                if (avail > 0)
                {
                    selCompImages[who].GetComponent<AdvancedButton>().interactable = true;
                }
                else
                {
                    selCompImages[who].GetComponent<AdvancedButton>().interactable = false;
                }

            }
            else
            {
                selCompBoxes[who].gameObject.SetActive(false);
            }

            who++;
        }

        if (selectedCell.component == null)
        {
            removeCompButton.interactable = false;
        }
        else
        {
            removeCompButton.interactable = true;
        }
    }

    /// <summary>
    /// Adds the cell and lights it while fewer than two are chosen. Once two are picked, further
    /// clicks add nothing and only show the confirm prompt again.
    /// </summary>
    public void SelectSwapCell(MainframeCell cell)
    {
        // Clicking the same cell twice adds it twice; ConfirmSwap then cancels because both
        // entries hold the same component or are both empty.
        if (swapList.Count < 2)
        {
            swapList.Add(cell);
            cell.EnableSwapGlow();
        }

        if (swapList.Count == 1)
        {
            swapInstructionText.text = "Select cell to swap with selected cell";
        }
        else
        {
            swapInstructionText.text = "Confirm swapping selected cells?";
            confirmSwapButton.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Shows one effect row: sets the icon and object name for the type, then writes the value
    /// either as a multiplier or in the type's compute format. Types without a case, such as
    /// utility, keep the icon and name the image already had.
    /// </summary>
    public void SetComponentValue(ComponentType type, Image img, TMP_Text text, float value, bool xMult = false)
    {
        img.gameObject.SetActive(true);

        // The image object is renamed to match the effect type shown in that row.
        switch (type)
        {
            case ComponentType.heat:
                img.sprite = heatSprite;
                img.name = "CompHeat";
                break;
            case ComponentType.powerSource:
                img.sprite = powerSprite;
                img.name = "CompPower";
                break;
            case ComponentType.ram:
                img.sprite = ramSprite;
                img.name = "CompRam";
                break;
            case ComponentType.storage:
                img.sprite = storageSprite;
                img.name = "CompStorage";
                break;
            case ComponentType.production:
                img.sprite = computeSprite;
                img.name = "CompCompute";
                break;
        }

        // Multipliers skip the type formatting and use the multiplier display.
        if (xMult)
        {
            text.text = DisplayConversions.Xmult(value);
            return;
        }

        text.text = DisplayConversions.FormatComputeValue(value, type);
    }

    /// <summary>
    /// Green marks a category that is shown and red one that is hidden.
    /// </summary>
    public void SetUpgButtonColors()
    {
        if (showChipUpg)
        {
            chipUpgBtn.color = Color.green;
        }
        else
        {
            chipUpgBtn.color = Color.red;
        }

        if (showComputeUpg)
        {
            computeUpgBtn.color = Color.green;
        }
        else
        {
            computeUpgBtn.color = Color.red;
        }

        if (showCompUpg)
        {
            componentUpgBtn.color = Color.green;
        }
        else
        {
            componentUpgBtn.color = Color.red;
        }
    }

    /// <summary>
    /// Moves the selection glow and pattern highlight from the old cell to the new one, opens the
    /// panel, and fills it from the cell's already calculated totals. An empty cell hides both
    /// effect lists and offers Install.
    /// </summary>
    public void ShowCellDetails(MainframeCell cell)
    {
        // The old selection is cleared first, so only one cell carries the selected glow and
        // highlight at a time.
        if (selectedCell != null)
        {
            selectedCell.DisableGlow();
            HighlightCells(selectedCell, false);
        }

        selectedCell = cell;

        selectedCell.EnableSelectedGlow();

        HighlightCells(selectedCell, true);

        CustomFunctions.ShowObject(cellDetailsPanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));

        Hint tutorialHint = GM.player.GetHint(5689);

        if (tutorialHint.completed == false)
        {
            GM.GenerateHintBox(ArrowDirection.right, 184, -154, "This window shows what the component in the selcted cell does.  Click the install button at the bottom to install a component", "Look\nHere");
            tutorialHint.CompleteHint();
        }

        // With no component the remove button is disabled and the action button reads Install.
        if (selectedCell.component == null)
        {
            selCompImage.gameObject.SetActive(false);
            selCompName.text = "None";
            selCompDesc.text = "";
            selCompType.text = "";
            selCompType.text = "";

            thisCellEffectsContainer.gameObject.SetActive(false);
            otherCellEffectsContainer.gameObject.SetActive(false);
            removeCompButton.interactable = false;
            AddCompButtonText.text = "Install";
            return;
        }

        selCompImage.gameObject.SetActive(true);
        selCompImage.sprite = selectedCell.component.GetData().GetImage();
        selCompName.text = selectedCell.component.GetData().name;
        selCompType.color = DisplayConversions.GetComponentColor(selectedCell.component.GetData().type);
        selCompType.text = DisplayConversions.FormatComponentName(selectedCell.component.GetData().type);
        selCompDesc.text = selectedCell.component.GetData().desc;

        thisCellEffectsContainer.gameObject.SetActive(true);
        otherCellEffectsContainer.gameObject.SetActive(true);

        // Rows fill in a fixed order (heat, power, RAM, storage, compute), each only when its
        // value is present, and unused rows are hidden after.
        int cCount = 0;

        if (selectedCell.calcHeat > 0)
        {
            SetComponentValue(ComponentType.heat, thisCellEffectsImage[cCount], thisCellEffectsText[cCount], selectedCell.calcHeat);
            cCount++;
        }

        // Power shows the net of generated minus used: 5 generated and 8 used shows -3.
        if (selectedCell.calcPowerGen - selectedCell.calcPowerUsed != 0)
        {
            SetComponentValue(ComponentType.powerSource, thisCellEffectsImage[cCount], thisCellEffectsText[cCount], (selectedCell.calcPowerGen - selectedCell.calcPowerUsed));
            cCount++;
        }

        if (selectedCell.calcRam > 0)
        {
            SetComponentValue(ComponentType.ram, thisCellEffectsImage[cCount], thisCellEffectsText[cCount], selectedCell.calcRam);
            cCount++;
        }

        if (selectedCell.calcStorage > 0)
        {
            SetComponentValue(ComponentType.storage, thisCellEffectsImage[cCount], thisCellEffectsText[cCount], selectedCell.calcStorage);
            cCount++;
        }

        if (selectedCell.calcCompute > 0)
        {
            SetComponentValue(ComponentType.production, thisCellEffectsImage[cCount], thisCellEffectsText[cCount], selectedCell.calcCompute);
            cCount++;
        }


        // Rows past the last written one are hidden.
        for (; cCount < thisCellEffectsImage.Length; cCount++)
        {
            thisCellEffectsImage[cCount].gameObject.SetActive(false);
        }


        cCount = 0;
        // The other-cells list comes from the component's effects with a non-zero pattern, one row
        // each, with flat heat and power adjusted by the global bonuses; RAM, storage and compute
        // are always shown as multipliers.
        foreach (ComponentEffect effect in selectedCell.component.GetData().effects)
        {
            if (effect.applicationPattern != 0)
            {
                float val;
                bool xMult;

                // The row counter advances after the switch for every patterned effect, including
                // types with no case.
                switch (effect.effectType)
                {
                    case ComponentType.heat:
                        val = effect.amount;
                        xMult = false;
                        if (effect.modType == ModType.mult)
                        {
                            xMult = true;
                        }
                        else if (effect.amount > 0)
                        {
                            // Generated heat is divided by the heat generation bonus: 4 heat with
                            // a bonus of 2 shows 2. Cooling is multiplied by the cooling bonus: -3
                            // with 1.5 shows -4.5.
                            val = effect.amount / globalHeatGenBonus;
                        }
                        else
                        {
                            val = effect.amount * globalHeatCoolBonus;
                        }
                        SetComponentValue(ComponentType.heat, otherCellEffectsImage[cCount], otherCellEffectsText[cCount], val, xMult);
                        break;

                    case ComponentType.powerSource:
                        val = effect.amount;
                        xMult = false;
                        if (effect.modType == ModType.mult)
                        {
                            xMult = true;
                        }
                        else if (effect.amount > 0)
                        {
                            // Power generated is multiplied by the generation bonus, while power
                            // use is divided by the use bonus, so a use bonus of 2 halves a -6 to
                            // -3.
                            val = effect.amount * globalPowerGenBonus;
                        }
                        else
                        {
                            val = effect.amount / globalPowerUseBonus;
                        }

                        SetComponentValue(ComponentType.powerSource, otherCellEffectsImage[cCount], otherCellEffectsText[cCount], val, xMult);
                        break;

                    // RAM, storage and compute effects on other cells are always shown as
                    // multipliers, whatever their mod type.
                    case ComponentType.ram:
                        SetComponentValue(ComponentType.ram, otherCellEffectsImage[cCount], otherCellEffectsText[cCount], effect.amount, true);
                        break;

                    case ComponentType.storage:
                        SetComponentValue(ComponentType.storage, otherCellEffectsImage[cCount], otherCellEffectsText[cCount], effect.amount, true);
                        break;

                    case ComponentType.production:
                        SetComponentValue(ComponentType.production, otherCellEffectsImage[cCount], otherCellEffectsText[cCount], effect.amount, true);
                        break;

                }

                cCount++;
            }
        }

        for (; cCount < otherCellEffectsImage.Length; cCount++)
        {
            otherCellEffectsImage[cCount].gameObject.SetActive(false);
        }

        removeCompButton.interactable = true;
        AddCompButtonText.text = "Replace";
    }

    /// <summary>
    /// Opens the fabricator details for one component: effect rows with display bonuses applied,
    /// ownership counts, the pattern image, and cost boxes that decide whether fabricate is
    /// enabled.
    /// </summary>
    public void ShowCompDetailsPanel(int whichComp, ComponentBox box)
    {

        CustomFunctions.ShowObject(compDetailsPanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));

        selectedComponent = whichComp;
        selectedComponentBox = box;

        ComponentData data = new ComponentData(selectedComponent);

        Hint tutorialHint = GM.player.GetHint(5687);

        if (tutorialHint.completed == false)
        {
            GM.GenerateHintBox(ArrowDirection.downLeft, -8f, 109, "Here you can see what effect the component will have on the mainframe cell in which it is installed", "Look\nHere", 825);
            tutorialHint.CompleteHint();
        }

        compDetailsImage.sprite = data.GetImage();
        compDetailsName.text = data.name;
        compDetailsType.color = DisplayConversions.GetComponentColor(data.type);
        compDetailsType.text = DisplayConversions.FormatComponentName(data.type);
        compDetailsDesc.text = data.desc;

        // Shown by default and hidden again below when the component has no pattern image.
        deetsOtherCellEffectsContainer.gameObject.SetActive(true);

        int cCount = 0;
        int oCount = 0;
        foreach (ComponentEffect effect in data.effects)
        {
            bool xMult = false;
            float val = effect.amount;

            // Multiplier effects are shown as they stand; only flat amounts get the global
            // bonuses.
            if (effect.modType == ModType.mult)
            {
                xMult = true;
            }
            else
            {
                switch (effect.effectType)
                {

                    case ComponentType.heat:
                        if (val > 0)
                        {
                            val = val / globalHeatGenBonus;
                        }
                        else
                        {
                            val = val * globalHeatCoolBonus;
                        }
                        break;

                    case ComponentType.powerSource:
                        if (val > 0)
                        {
                            val = val * globalPowerGenBonus;
                        }
                        else
                        {
                            val = val / globalPowerUseBonus;
                        }
                        break;

                    case ComponentType.ram:
                        val = val * globalRamBonus;
                        break;

                    case ComponentType.storage:
                        val = val * globalStorageBonus;
                        break;

                    case ComponentType.production:
                        // Compute also includes the multiplier from upgrade 980 on stored compute;
                        // the call refreshes effectiveCompute as a side effect.
                        val = val * (float)globalComputeBonus * (float)GetEffectiveComputeBonus();
                        break;

                }
            }


            // Pattern 0 effects act on the installing cell and fill the this-cell rows; the rest
            // fill the other-cells rows with a separate counter.
            if (effect.applicationPattern == 0)
            {

                SetComponentValue(effect.effectType, deetsThisCellEffectsImage[cCount], deetsThisCellEffectsText[cCount], val, xMult);
                cCount++;

            }
            else
            {
                SetComponentValue(effect.effectType, deetsOtherCellEffectsImage[oCount], deetsOtherCellEffectsText[oCount], val, xMult);
                oCount++;
            }
        }

        for (; cCount < deetsThisCellEffectsImage.Length; cCount++)
        {
            deetsThisCellEffectsImage[cCount].gameObject.SetActive(false);
        }


        List<int> metrics = GM.player.computing.GetComponentMetrics(selectedComponent);
        compDetailsMetrics.text = metrics[0].ToString() + "\n" + metrics[1].ToString() + "\n" + (metrics[0] - metrics[1]).ToString();

        // No pattern image means the area preview and the other-cells rows are hidden; otherwise
        // unused other-cells rows are hidden and the area shows the pattern with the component's
        // icon.
        Sprite shape = data.GetPatternImage();
        if (shape == null)
        {
            compDetailsArea.gameObject.SetActive(false);

            deetsOtherCellEffectsContainer.gameObject.SetActive(false); //if no shape then no other effects
        }
        else
        {
            for (; oCount < deetsOtherCellEffectsImage.Length; oCount++)
            {
                deetsOtherCellEffectsImage[oCount].gameObject.SetActive(false);
            }

            compDetailsArea.gameObject.SetActive(true);
            compDetailsArea.sprite = shape;
            compDetailsMiniImage.sprite = data.GetImage();
        }


        // Cost boxes use the same rounded-up cost as FabricateComponent; any box returning false
        // disables the fabricate button, and unused boxes are hidden.
        int ccCount = 0;
        bool hasAll = true;
        foreach(Resource r in data.cost)
        {
            Resource r1 = new Resource(r.type, Math.Ceiling(r.amount / componentCostBonus));            
            if(!compDetailsCostBoxes[ccCount].AddResourceCost(r1))
            {
                hasAll = false;
            }
            ccCount++;
        }
        
        for(; ccCount < compDetailsCostBoxes.Length; ccCount++)
        {
            compDetailsCostBoxes[ccCount].gameObject.SetActive(false);
        }

        if(hasAll)
        {
            compDetailsFabricateBtn.interactable = true;
        }
        else
        {
            compDetailsFabricateBtn.interactable = false;
        }
    }

    /// <summary>
    /// Lists a foundry's production by chip type with each count and a percentage, then the total
    /// count.
    /// </summary>
    public void ShowFoundryMetricsPanel(Foundry foundry)
    {
        CustomFunctions.ShowObject(foundryMetricsPanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));

        // Sorting by type keeps the rows in chip order whatever order the data holds.
        IEnumerable<ChipProduction> orderedProduction = foundry.chipProduction.OrderBy(typ => typ.type);

        int c = 0;
        int total = 0;
        foreach (ChipProduction f in orderedProduction)
        {
            foundryMetricsImages[c].gameObject.SetActive(true);
            foundryMetricsImages[c].sprite = CustomFunctions.GetResourceSprite(f.type);
            foundryMetricsImages[c].GetComponentsInChildren<TMP_Text>()[0].text = DisplayConversions.Display_KMBT(f.completed);
            // 1 - 1.001^-n: 0 completed gives 0%, 1000 completed gives about 63.2%, and it nears
            // 100% as the count grows.
            float percentile = 1 - 1 / Mathf.Pow(1.001f, f.completed);
            foundryMetricsImages[c].GetComponentsInChildren<TMP_Text>()[1].text = DisplayConversions.Percentage(percentile);
            total += f.completed;
            c++;
        }

        for (; c < foundryMetricsImages.Length; c++)
        {
            foundryMetricsImages[c].gameObject.SetActive(false);
        }

        foundryMetricsTotalText.text = DisplayConversions.Display_KMBT(total);
    }

    public void ShowPreviewChangePanel()
    {
        CustomFunctions.ShowObject(previewChangePanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
    }

    /// <summary>
    /// Selects the cell with the same glow and highlight steps as ShowCellDetails, then opens the
    /// install panel.
    /// </summary>
    public void ShowInstallComponentPanel(MainframeCell cell)
    {
        if (selectedCell != null)
        {
            selectedCell.DisableGlow();
            HighlightCells(selectedCell, false);
        }

        selectedCell = cell;

        selectedCell.EnableSelectedGlow();

        HighlightCells(selectedCell, true);

        ShowInstallComponentPanel();
    }

    /// <summary>
    /// Opens the install panel with every component slot hidden and every type button enabled, so a
    /// type must be chosen before any component shows.
    /// </summary>
    public void ShowInstallComponentPanel()
    {
        CustomFunctions.ShowObject(installComponentPanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));

        // Slots stay hidden until SelectComponentType fills them for a type.
        foreach (Transform t in selCompBoxes)
        {
            t.gameObject.SetActive(false);
        }

        foreach (AdvancedButton b in selectTypeButtons)
        {
            b.interactable = true;
        }

        Hint tutorialHint = GM.player.GetHint(5690);

        if (tutorialHint.completed == false)
        {
            GM.GenerateHintBox(ArrowDirection.upRight, 230, -111, "First, you have to choose what type of component you want to install to this cell", "Click\nHere");
            tutorialHint.CompleteHint();
        }

    }

    /// <summary>
    /// Switches tabs by scaling the new tab in and the old one out along x over 0.5 seconds;
    /// picking the current tab does nothing. Each case also refreshes the tab's content and sets
    /// the chat text.
    /// </summary>
    public void SwapTab(int tabID)
    {
        if (currentTab == tabID)
        {
            return;
        }

        Transform oldTab = null;
        // Only ids 0, 1, 3 and 4 have a tab here.
        switch (currentTab)
        {
            case 0:
                oldTab = foundryTab;
                break;
            case 1:
                oldTab = fabricatorTab;
                break;
            case 3:
                oldTab = mainframeTab;
                break;
            case 4:
                oldTab = upgradesTab;
                break;
        }

        Transform newTab = null;
        switch (tabID)
        {
            case 0:
                newTab = foundryTab;
                computingChatText.text = "Use these chip foundries to print chips.  You'll unlock new chips and foundries as you level up computing.  Use chips to fabricate components.";
                break;
            case 1:
                newTab = fabricatorTab;
                UpdateComponentBoxes();

                computingChatText.text = "Use the chips you've printed to fabricate components.  Components will get installed in the mainframe where they'll actually do stuff.";

                Hint tutorialHint1 = GM.player.GetHint(5686);

                if (tutorialHint1.completed == false)
                {
                    GM.GenerateHintBox(ArrowDirection.none, 0, 0, "This is the Fabricator screen.  You'll create components for your mainframe here.  Let's check out what each type of component does.", "", 810);
                    tutorialHint1.CompleteHint();
                }
                break;
            case 3:
                newTab = mainframeTab;
                UpdateMainframeBars();
                computingChatText.text = "Install components into mainframe cells to make them do the things they can do.  Notice that some components affect surrounding cells!";

                Hint tutorialHint2 = GM.player.GetHint(5688);

                if (tutorialHint2.completed == false)
                {
                    GM.GenerateHintBox(ArrowDirection.none, 0, 0, "This is the Mainframe screen.  Here you will install those components you've fabricated so you can start generating compute.", "", 830);
                    tutorialHint2.CompleteHint();
                }
                break;
            case 4:
                newTab = upgradesTab;
                LoadUpgrades();
                computingChatText.text = "Use the compute you've gained on super cool upgrades for all sorts of things!";

                Hint tutorialHint4 = GM.player.GetHint(5693);

                if (tutorialHint4.completed == false)
                {
                    GM.GenerateHintBox(ArrowDirection.none, 0, 0, "This is the upgrades screen.  Most levels will unlock new upgrades.  Check back often.", "");
                    tutorialHint4.CompleteHint();
                }
                break;
        }

        // Pivots make the slide follow direction: moving to a higher id, the new tab grows from
        // its right edge while the old shrinks toward its left edge; moving lower mirrors this.
        if (tabID > currentTab)
        {
            newTab.GetComponent<RectTransform>().pivot = new Vector2(1f, 0.5f);
            oldTab.GetComponent<RectTransform>().pivot = new Vector2(0f, 0.5f);
        }
        else
        {
            newTab.GetComponent<RectTransform>().pivot = new Vector2(0f, 0.5f);
            oldTab.GetComponent<RectTransform>().pivot = new Vector2(1f, 0.5f);
        }

        // Both tweens run at the same time with the same ease so the tabs cross over evenly.
        LeanTween.scaleX(newTab.gameObject, 1f, 0.5f).setEase(LeanTweenType.easeInOutSine);
        LeanTween.scaleX(oldTab.gameObject, 0f, 0.5f).setEase(LeanTweenType.easeInOutSine);


        currentTab = tabID;
    }

    /// <summary>
    /// Opening refreshes the bonuses before the overlay text so it shows current multipliers;
    /// closing only hides the window.
    /// </summary>
    public void ToggleFeatureOverlay()
    {
        if (overlayOpen)
        {
            CustomFunctions.HideObject(overlayWindow.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
        }
        else
        {
            CustomFunctions.ShowObject(overlayWindow.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
            UpdateBonuses();
            UpdateOverlay();
        }

        overlayOpen = !overlayOpen;
    }

    /// <summary>
    /// 0, 1 and 2 flip the confirm-actions, hide-locked and hide-maxed flags saved on the player's
    /// computing data; any other value only syncs the toggles. Either way the upgrade pages are
    /// rebuilt and the page is clamped.
    /// </summary>
    public void ToggleSetting(int which)
    {
        switch (which)
        {
            case 0:
                GM.player.computing.confirmActions = !GM.player.computing.confirmActions;
                break;
            case 1:
                GM.player.computing.hideLockedUpg = !GM.player.computing.hideLockedUpg;
                break;
            case 2:
                GM.player.computing.hideMaxedUpg = !GM.player.computing.hideMaxedUpg;
                break;
        }


        // SetIsOnWithoutNotify updates the toggles without raising their change events.
        confirmActionsToggle.SetIsOnWithoutNotify(GM.player.computing.confirmActions);
        hideLockedToggle.SetIsOnWithoutNotify(GM.player.computing.hideLockedUpg);
        hideMaxedToggle.SetIsOnWithoutNotify(GM.player.computing.hideMaxedUpg);
        // The hide flags change which ids are listed, so the page count is rebuilt before the page
        // is clamped.
        DeterminePageCounts();
        ChangeUpgPage(0);
    }

    /// <summary>
    /// 0, 1 and 2 flip the compute, chip and component categories; the list, button colours and
    /// page are then refreshed.
    /// </summary>
    public void ToggleShowUpgrade(int which)
    {
        switch (which)
        {
            case 0:
                showComputeUpg = !showComputeUpg;
                break;
            case 1:
                showChipUpg = !showChipUpg;
                break;
            case 2:
                showCompUpg = !showCompUpg;
                break;
        }

        DeterminePageCounts();
        SetUpgButtonColors();
        ChangeUpgPage(0);
    }

    /// <summary>
    /// Re-reads every global multiplier. Heroes and workers scale only foundry speed and global
    /// compute: a global mod of 1.2 with hero 1.5 and worker 1.1 gives 1.98.
    /// </summary>
    public void UpdateBonuses(bool initial = false)
    {
        // The party and worker bonuses are read once and shared by both products below.
        double heroBonus = computingParty.CalculatePartyEffect();

        double workerBonus = computingFeature.GetWorkerBonus(0.01, GM);

        // Foundry speed is kept as a float and read by the foundries outside this class.
        foundrySpeedBonus = (float)(GM.GetGlobalModValue(GlobalModTypes.compFoundrySpeed, true, ModType.mult) * heroBonus * workerBonus);
        componentCostBonus = GM.GetGlobalModValue(GlobalModTypes.compComponentCost, true, ModType.mult);
        componentPowerBonus = GM.GetGlobalModValue(GlobalModTypes.compComponentPower, true, ModType.mult);
        // Certified Components (upgrade 1000) adds its log base 6 bonus of the components owned.
        ComputeUpgrade upg = GM.player.computing.GetUpgrade(1000);
        if (upg.level > 0)
        {
            componentPowerBonus = componentPowerBonus * upg.GetLogBonus(GM.player.computing.components.Sum(c => c.amount));
        }
        // Kept to detect a change in the global compute bonus after the new value is read.
        double oldCompute = globalComputeBonus;
        globalComputeBonus = GM.GetGlobalModValue(GlobalModTypes.compGlobalCompute, true, ModType.mult) * heroBonus * workerBonus;
        globalHeatGenBonus = (float)GM.GetGlobalModValue(GlobalModTypes.compGlobalHeatGen, true, ModType.mult);
        globalHeatCoolBonus = (float)GM.GetGlobalModValue(GlobalModTypes.compGlobalHeatCool, true, ModType.mult);
        globalPowerGenBonus = (float)GM.GetGlobalModValue(GlobalModTypes.compGlobalPowerGen, true, ModType.mult);
        globalPowerUseBonus = (float)GM.GetGlobalModValue(GlobalModTypes.compGlobalPowerUse, true, ModType.mult);
        globalRamBonus = (float)GM.GetGlobalModValue(GlobalModTypes.compGlobalRam, true, ModType.mult);
        globalStorageBonus = (float)GM.GetGlobalModValue(GlobalModTypes.compGlobalStorage, true, ModType.mult);
        // The same global mod type is read twice, as its flat part and its multiplier part, for
        // the two threshold fields.
        globalHeatThresholdAdd = (float)GM.GetGlobalModValue(GlobalModTypes.compHeatThreshold, true, ModType.flat);
        globalHeatThresholdMult = (float)GM.GetGlobalModValue(GlobalModTypes.compHeatThreshold, true, ModType.mult);
        upgCostBonus = (float)GM.GetGlobalModValue(GlobalModTypes.compUpgradeCost, true, ModType.mult);
        // The rebuild comes after every bonus is read, so the totals use the new values.
        if (oldCompute != globalComputeBonus && !initial)
        {
            BuildMainframeValues(false);
        }
    }

    /// <summary>
    /// Fills the overlay with party size, party effect, every bonus and lifetime compute metrics.
    /// </summary>
    public void UpdateOverlay()
    {
        computingHeroesText.text =
            computingParty.heroes.Count.ToString();

        computingHeroEffectText.text =
            DisplayConversions.Xmult(computingParty.CalculatePartyEffect());

        // Bonuses where a smaller value is better (component cost, heat generation, power use,
        // upgrade cost) are shown as their inverse so a larger number always reads as better: a
        // cost bonus of 0.8 shows as x1.25.
        computingBonusText.text =
            DisplayConversions.Xmult(foundrySpeedBonus) + "\n" +
            DisplayConversions.Xmult(1f / componentCostBonus) + "\n" +
            DisplayConversions.Xmult(componentPowerBonus) + "\n" +
            "\n" +
            DisplayConversions.Xmult(globalHeatCoolBonus) + "\n" +
            DisplayConversions.Xmult(1f / globalHeatGenBonus) + "\n" +
            globalHeatThresholdAdd.ToString("n1") + "\n" +
            DisplayConversions.Xmult(globalHeatThresholdMult) + "\n" +
            "\n" +
            DisplayConversions.Xmult(globalPowerGenBonus) + "\n" +
            DisplayConversions.Xmult(1f / globalPowerUseBonus) + "\n" +
            "\n" +
            DisplayConversions.Xmult(globalRamBonus) + "\n" +
            DisplayConversions.Xmult(globalStorageBonus) + "\n" +
            DisplayConversions.Xmult(globalComputeBonus) + "\n" +
            DisplayConversions.Xmult(1f / upgCostBonus) + "\n" +
            "\n" +
            DisplayConversions.Xmult(computingFeature.GetXpBonus(GM, computingParty));

        // The used line is gained all time minus discarded minus the current amount: 1000 gained,
        // 200 discarded and 300 stored show 500.
        computingMetricText.text =
            GM.player.computing.SumChipsCreated(GM).ToString("n0") + "\n" +
            GM.player.computing.SumComponentsCreated().ToString("n0") + "\n" +
            "\n" +
            DisplayConversions.Display_KMBT(compute.GetGainedAllTime()) + "\n" +
            DisplayConversions.Display_KMBT(compute.GetDiscarded()) + "\n" +
            DisplayConversions.Display_KMBT(compute.GetGainedAllTime() - compute.GetDiscarded() - compute.amount) + "\n" +
            DisplayConversions.Display_KMBT(compute.GetHighWaterMark()) + "\n" +
            "\n" +
            CalcHeatThreshold().ToString("n1");
    }

    /// <summary>
    /// Unlocked chips get their image; locked ones show the lock sprite and the level that unlocks
    /// them, with the box index standing for the chip.
    /// </summary>
    public void UpdateChips()
    {
        int r = 0;
        foreach (ResourceBox chip in resourceBoxes)
        {
            if (GM.player.computing.IsChipUnlocked(r, computingFeature))
            {
                chip.UpdateImage();
            }
            else
            {
                chip.ShowLocked(locked, GM.player.computing.GetChipUnlockLevel(r));
            }
            r++;
        }
    }

    /// <summary>
    /// Only unlocked chips redraw their amount; locked boxes keep the lock display from
    /// UpdateChips.
    /// </summary>
    public void UpdateChipValues()
    {
        int c = 0;
        foreach (ResourceBox chip in resourceBoxes)
        {
            if (GM.player.computing.IsChipUnlocked(c, computingFeature))
            {
                chip.UpdateAmountDisplayed();
            }
            c++;
        }
    }

    /// <summary>
    /// Reinitialises every box in all six categories when the fabricator tab opens, so costs and
    /// counts are current.
    /// </summary>
    public void UpdateComponentBoxes()
    {
        foreach (ComponentBox c in heatCompBox)
        {
            c.InitializeBox();
        }

        foreach (ComponentBox c in powerCompBox)
        {
            c.InitializeBox();
        }

        foreach (ComponentBox c in cpuCompBox)
        {
            c.InitializeBox();
        }

        foreach (ComponentBox c in ramCompBox)
        {
            c.InitializeBox();
        }

        foreach (ComponentBox c in storageCompBox)
        {
            c.InitializeBox();
        }

        foreach (ComponentBox c in utilityCompBox)
        {
            c.InitializeBox();
        }
    }

    /// <summary>
    /// The shown rate is effectiveCompute capped at RAM, or 0 when storage is full, and the discard
    /// line is what the cap removes. Example: effective 80 with RAM 50 shows +50 / Sec and
    /// discarding 30; in the per-minute unit, +3,000 and 1,800.
    /// </summary>
    public void UpdateComputeDisplay()
    {
        computeAmountText.text = DisplayConversions.Display_KMBT(compute.amount);

        float effCompute = GM.player.computing.effectiveCompute;

        // The RAM alert icon appears exactly when effective compute exceeds RAM.
        if (effCompute > GM.player.computing.currentRam)
        {
            ramAlertImage.gameObject.SetActive(true);
            effCompute = GM.player.computing.currentRam;
        }
        else
        {
            ramAlertImage.gameObject.SetActive(false);
        }

        // At or above storage nothing is kept, so the whole effective rate counts as discarded
        // below.
        if (compute.amount >= GM.player.computing.currentStorage)
        {
            effCompute = 0;
            computeFullText.color = Color.red;
            computeFullText.text = "Storage is full!";
        }
        else
        {
            // Time to full uses the per-second rate before any unit scaling: 500 free storage at
            // 25 per second shows 20 seconds.
            float timeToFull = (GM.player.computing.currentStorage - (float)compute.amount) / effCompute;
            computeFullText.color = Color.white;
            computeFullText.text = "Full in " + DisplayConversions.FormatTime_D_H_M_S(timeToFull, 2);
        }

        // Taken from effectiveCompute so it covers both RAM overflow and a full store.
        float dis = GM.player.computing.effectiveCompute - effCompute;

        string suffix = " / Sec";

        // Unit 0 and any value outside 1 to 3 keep per second; the other units scale both rate and
        // discard.
        switch (GM.player.computing.prodDisplay)
        {
            case 1:
                effCompute = effCompute * 60f;
                dis = dis * 60f;
                suffix = " / Min";
                break;
            case 2:
                effCompute = effCompute * 3600f;
                dis = dis * 3600f;
                suffix = " / Hr";
                break;
            case 3:
                effCompute = effCompute * 86400f;
                dis = dis * 86400f;
                suffix = " / Day";
                break;
        }

        // Formatting tiers: below 1 two decimals, below 10 one decimal, otherwise the KMBT format;
        // with no gain the full-in text is also cleared.
        if (effCompute <= 0)
        {
            computeRateText.text = "No Gain";
            computeFullText.text = "";
        }
        else if (effCompute < 1)
        {
            computeRateText.text = "+" + effCompute.ToString("n2") + suffix;
        }
        else if (effCompute < 10)
        {
            computeRateText.text = "+" + effCompute.ToString("n1") + suffix;
        }
        else
        {
            computeRateText.text = "+" + DisplayConversions.Display_KMBT(effCompute) + suffix;
        }

        if (dis <= 0)
        {
            discardText.text = "";
        }
        else if (dis < 1)
        {
            discardText.text = "Discarding " + dis.ToString("n2") + suffix;
        }
        else if (dis < 10)
        {
            discardText.text = "Discarding " + dis.ToString("n1") + suffix;
        }
        else
        {
            discardText.text = "Discarding " + DisplayConversions.Display_KMBT(dis) + suffix;
        }
    }

    /// <summary>
    /// Progress is applied to every foundry each call, but slot bars are redrawn only while the
    /// computing group is the current tab. Returns the sum of the foundries' ApplyProgress results.
    /// </summary>
    public int UpdateFoundries(float duration)
    {
        int result = 0;

        foreach (Foundry f in GM.player.computing.foundries)
        {
            result = result + f.ApplyProgress(GM, duration);
        }

        // The early return skips only the redraw; progress above is already applied.
        if (GM.currentTab != GM.computingGroup)
        {
            return result;
        }

        foreach (FoundrySlot f in foundrySlots)
        {
            f.UpdateBar();
        }

        

        return result;
    }

    /// <summary>
    /// Rechecks how many foundries the level allows, rebinds the slots, then redraws them.
    /// </summary>
    public void UpdateFoundryAmount()
    {
        GM.player.computing.ConfirmFoundryAmount(computingFeature);

        LoadFoundrySlots();

        // A tiny duration refreshes the bars through UpdateFoundries while adding almost no
        // progress.
        UpdateFoundries(0.0001f);
    }

    /// <summary>
    /// Redraws the heat, power, RAM and storage bars with their tooltips and alerts from the live
    /// totals. Alert 3 is heat, 2 power, 0 RAM and 1 storage.
    /// </summary>
    public void UpdateMainframeBars()
    {
        // heat
        float heatThreshold = CalcHeatThreshold();

        // Heat of 0 or less shows an empty bar. Above the threshold the bar is full, animates
        // faster and raises the alert; otherwise it shows heat over threshold, 6 of 10 filling
        // 60%.
        if (GM.player.computing.currentHeat <= 0)
        {
            heatBar.UpdateValue(0);
            GM.tooltipPopup.tooltips["HeatTipImage"] = "Generated Heat / Max Heat:\n\n0 / " + heatThreshold.ToString("n1");
            computingFeature.ClearAlert(3);
        }
        else if (GM.player.computing.currentHeat > heatThreshold)
        {
            heatBar.UpdateValue(1);
            heatBar.SpeedUp();
            // The tooltip and alert show the compute lost to heat: a factor of 0.296 reads as
            // about 70.4% lost.
            float nerfy = 1 - CalcHeatNerf(false);
            GM.tooltipPopup.tooltips["HeatTipImage"] = "Current heat is " + GM.player.computing.currentHeat.ToString("n1") + " and has exceeded the threshold of " + heatThreshold.ToString("n1") + "!\n\nCompute gain is reduced by " + DisplayConversions.Percentage(nerfy);
            computingFeature.AddAlert(3, "Mainframe heat is too high!  Compute gain is reduced by " + DisplayConversions.Percentage(nerfy));
        }
        else
        {
            heatBar.UpdateValue(GM.player.computing.currentHeat / heatThreshold);
            heatBar.ResetSpeed();
            GM.tooltipPopup.tooltips["HeatTipImage"] = "Generated Heat / Max Heat:\n\n" + GM.player.computing.currentHeat.ToString("n1") + " / " + heatThreshold.ToString("n1");
            computingFeature.ClearAlert(3);
        }

        //power
        float power = GM.player.computing.GetCurrentPower(false);

        // Negative power means use exceeds generation, so the bar is full and the alert shows the
        // loss from CalcPowerNerf.
        if (power < 0)
        {
            float nerfy = 1 - CalcPowerNerf(false);
            powerBar.UpdateValue(1);
            GM.tooltipPopup.tooltips["PowerTipImage"] = "The mainframe needs " + Math.Abs(power).ToString("n1") + " more power than is being generated!\n\nCompute gain is reduced by " + DisplayConversions.Percentage(nerfy);
            computingFeature.AddAlert(2, "Mainframe power is too low!  Compute gain is reduced by " + DisplayConversions.Percentage(nerfy));
        }
        else if (power == 0)
        {
            powerBar.UpdateValue(1);
            GM.tooltipPopup.tooltips["PowerTipImage"] = "You are generating exactly as much power as you are consuming - " + GM.player.computing.currentPowerGen.ToString("n1") + " - power is perfectly balanced!";
            computingFeature.ClearAlert(2);
        }
        else
        {
            // With power above 0 the bar shows the share used: 10 generated and 4 to spare fills
            // 60%.
            powerBar.UpdateValue(1 - (power / GM.player.computing.currentPowerGen));
            GM.tooltipPopup.tooltips["PowerTipImage"] = "Consumed Power / Generated Power:\n\n" + DisplayConversions.Display_KMBT(GM.player.computing.currentPowerUsed) + " / " + DisplayConversions.Display_KMBT(GM.player.computing.currentPowerGen);
            computingFeature.ClearAlert(2);
        }

        //ram
        if (compute.amount >= GM.player.computing.currentStorage && GM.player.computing.currentRam > 0)
        {
            computingFeature.ClearAlert(0);
            ramBar.UpdateValue(0);
            GM.tooltipPopup.tooltips["RamTipImage"] = "Storage is full - no compute is being produced so no RAM is being utilized";
        }
        else if (GM.player.computing.currentRam <= 0)
        {
            ramBar.UpdateValue(0);
            GM.tooltipPopup.tooltips["RamTipImage"] = "No RAM is installed.  No compute can be generated without RAM.";
            computingFeature.AddAlert(0, "No RAM is installed.  No compute can be generated without RAM.");
        }
        else if(GM.player.computing.currentCompute <= 0)
        {
            computingFeature.ClearAlert(0);
            ramBar.UpdateValue(0);
            GM.tooltipPopup.tooltips["RamTipImage"] = "No compute is being generated.  RAM is 100% available.";
        }
        else if (GM.player.computing.effectiveCompute > GM.player.computing.currentRam)
        {
            ramBar.UpdateValue(1);
            float loss = GM.player.computing.effectiveCompute - GM.player.computing.currentRam;
            GM.tooltipPopup.tooltips["RamTipImage"] = "Insufficient RAM.  You are losing " + loss.ToString("n1") + " compute per second.";
            computingFeature.AddAlert(0, "Insufficient RAM.  You are losing " + loss.ToString("n1") + " compute per second.");
        }
        else
        {
            computingFeature.ClearAlert(0);
            ramBar.UpdateValue(GM.player.computing.effectiveCompute / GM.player.computing.currentRam);
            string computeDisp = GM.player.computing.effectiveCompute.ToString("n1");
            if(GM.player.computing.effectiveCompute >= 10)
            {
                computeDisp = DisplayConversions.Display_KMBT(GM.player.computing.effectiveCompute);
            }
            string ramDisp = GM.player.computing.currentRam.ToString("n1");
            if (GM.player.computing.currentRam >= 10)
            {
                ramDisp = DisplayConversions.Display_KMBT(GM.player.computing.currentRam);
            }
            GM.tooltipPopup.tooltips["RamTipImage"] = "Compute Rate / RAM:\n\n" + computeDisp + " / " + ramDisp;
        }

        //storage
        UpdateStorageBar();
    }

    public void UpdateStorageBar()
    {
        // An empty store draws an empty bar rather than dividing zero by capacity.
        if(compute.amount <= 0)
        {
            storageBar.UpdateValue(0);
        }
        else
        {
            storageBar.UpdateValue((float)compute.amount / GM.player.computing.currentStorage);
        }

        // The alert is raised at or above capacity; the excess itself is removed over time by
        // CheckComputeDecay.
        if(compute.amount >= GM.player.computing.currentStorage)
        {
            computingFeature.AddAlert(1, "Mainframe storage is full!  No more compute can be stored!");
        }
        else
        {
            computingFeature.ClearAlert(1);
        }

        GM.tooltipPopup.tooltips["StorageTipImage"] = "Stored compute / Max storage:\n\n" + DisplayConversions.Display_KMBT(compute.amount) + " / " + DisplayConversions.Display_KMBT(GM.player.computing.currentStorage);
    }

    /// <summary>
    /// Sets the bar fill, XP text and level number from the computing feature.
    /// </summary>
    public void UpdateXpBar()
    {
        computingXpBar.value = computingFeature.GetXpPercentage();
        computingXpText.text = computingFeature.GetXpString();
        computingLevelText.text = computingFeature.level.ToString("n0");
    }

    /// <summary>
    /// Unlocks the feature, gives the player fresh computing data with one foundry, runs full
    /// setup, refreshes menu unlocks and grants 20 chip1 as starting chips.
    /// </summary>
    public void UnlockComputing() //to be called once.
    {
        GM.player.GetFeature(Feature.computing).Unlock(GM, false);

        // Replaces any computing data the player had, which is why the one-call rule above
        // matters.
        GM.player.computing = new Computing();

        GM.player.computing.foundries.Add(new Foundry());

        SetupOnStartup();

        GM.menuController.CheckButtonUnlocks();


        // The chips are granted after setup so the chip boxes are already bound to the player's
        // resources.
        GM.player.GainResource(ResourceType.chip1, 20, GM, false, false, false);
    }

    #endregion
}
