using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class GameManager : MonoBehaviour
{
    public Player player;
    public bool gameIsRunning;
    public GameObject currentTab;
    public GameObject computingGroup;
    public GameObject overviewGroup;
    public double resourceCap;
    public double baseResourceCap = 1000000;
    public TMP_Text popUpMessageText;
    [Header("Pop-ups, plot and hints")]
    public GameObject popUpBox;
    public TMP_Text popUpTitleText;
    public TMP_Text popUpText;
    public Image popUpIcon;
    public GameObject plotBox;
    public TMP_Text plotBoxText;
    public HintBox hintBoxPrefab;
    Coroutine popUpTimer;
    public List<GlobalModifier> globalMods = new();
    public AdventureMgr adventureMgr;
    public AlchemyMgr alchemyMgr;
    public ApothecaryMgr apothecaryMgr;
    public ArmoryMgr armoryMgr;
    public ArtifactMgr artifactMgr;
    public BankerMgr bankerMgr;
    public BlacksmithMgr blacksmithMgr;
    public BlessingMgr blessingMgr;
    public CheevMgr cheevMgr;
    public CombatMgr combat;
    public ComputingMgr computingMgr;
    public DungeonDiverMgr dungeonDiverMgr;
    public ExpeditionMgr expeditionMgr;
    public ExploreUI exploreUI;
    public FactionMgr factionMgr;
    public FortressMgr fortressMgr;
    public HeaderMgr headerMgr;
    public HeroMgr heroMgr;
    public InventoryMgr inventoryMgr;
    public LibraryMgr libraryMgr;
    public MarketplaceMgr marketplaceMgr;
    public MenuController menuController;
    public PageMgr pageMgr;
    public RelicMgr relicMgr;
    public ResearchMgr researchMgr;
    public SkillManager skillMgr;
    public TooltipPopup tooltipPopup;
    public OverviewManager overviewMgr;
    public PurchaseManager purchaseMgr;

    /// <summary>
    /// The start of the game: a new game's save data, then each manager set up in the order its
    /// needs set, and only then is the game running.
    /// </summary>
    void Start()
    {
        player = new Player();
        // The buildings whose upgrades the global bonuses read through these managers.
        blacksmithMgr.blacksmithBuilding = player.fortress.GetBuilding(20);
        libraryMgr.libraryBldg = player.fortress.GetBuilding(30);
        computingMgr.computingBuilding = player.fortress.GetBuilding(52);
        UpdateResourceCap();
        bankerMgr.SetupOnStartup();
        // The first hero is the one the heroes' screens show.
        heroMgr.selectedHero = player.heroes[0];
        skillMgr.SetupOnStartup();
        alchemyMgr.SetupOnStartup();
        artifactMgr.SetupOnStartup();
        fortressMgr.SetUpOnStartup();
        armoryMgr.SetupOnStartup();
        apothecaryMgr.SetupOnStartup();
        marketplaceMgr.SetupOnStartup();
        blacksmithMgr.SetUpOnStartup();
        blessingMgr.SetUpOnStartUp();
        purchaseMgr.SetupOnStartup();
        overviewMgr.SetupOnStartup();
        // The game opens on the overview tab.
        currentTab = overviewGroup;
        // The computing frame loop reads the feature from the first frame, locked or not; the
        // rest of computing is set up once it is unlocked (ComputingMgr.UnlockComputing).
        computingMgr.computingFeature = player.GetFeature(Feature.computing);
        if (computingMgr.computingFeature.unlocked)
        {
            computingMgr.SetupOnStartup();
        }
        gameIsRunning = true;
    }

    // The time played counts every frame the game runs, and the resource cap follows its bonus.
    void Update()
    {
        if (gameIsRunning)
        {
            player.gameTime += Time.deltaTime;
            UpdateResourceCap();
        }
    }

    // The storage cap of every resource but compute: the base raised by the resourceCap bonus.
    public void UpdateResourceCap()
    {
        resourceCap = baseResourceCap * GetGlobalModValue(GlobalModTypes.resourceCap);
    }

    /// <summary>
    /// A new hint box copied from the scene's hint box (held hidden as the prefab): placed, its
    /// arrow shown with the label, its text set, and the id its OK opens next.
    /// </summary>
    public void GenerateHintBox(ArrowDirection arrow, float x, float y, string text, string arrowLabel = "Click\nHere", int nextHintID = 0)
    {
        HintBox box = Instantiate(hintBoxPrefab);
        box.gameObject.SetActive(true);
        box.PositionBox(x, y);
        box.SetArrows(arrow, arrowLabel);
        box.SetText(text);
        box.SetupNextHint(this, nextHintID);
    }

    /// <summary>
    /// Unlocks that plot's progress, so the overview's plot review lists it, and shows the plot
    /// box. There is no plot text here, so the box names the plot by its id; flag is the
    /// callers' own note.
    /// </summary>
    public void GeneratePlotBox(int plotID, bool flag = false)
    {
        player.GetPlotProgress(plotID).unlocked = true;
        plotBoxText.text = "Plot " + plotID;
        CustomFunctions.ShowObject(plotBox, 0.5f, player.settings.IsEnabled(SettingType.leanTween));
    }

    // The plot box tells of the artifact found, by its name, with its quote.
    public void GenerateArtifactPlot(ArtifactData artifact, string quote)
    {
        plotBoxText.text = "Artifact found: " + artifact.name + "\n" + quote;
        CustomFunctions.ShowObject(plotBox, 0.5f, player.settings.IsEnabled(SettingType.leanTween));
    }

    public AchievementGroupData GetAchievementData(int groupID)
    {
        return new AchievementGroupData(groupID);
    }

    /// <summary>
    /// The total of one global bonus: its multiplier (1 when nothing raises it) or, for
    /// ModType.flat, its flat addition (0 when nothing adds to it). With update the total is
    /// rebuilt from the game's state first. Each type keeps one GlobalModifier in globalMods,
    /// made the first time the type is asked for.
    /// </summary>
    public double GetGlobalModValue(GlobalModTypes type, bool update = true, ModType modType = ModType.mult)
    {
        GlobalModifier mod = globalMods.Find(m => m.modifier == type);
        if (mod == null)
        {
            mod = new GlobalModifier(type);
            globalMods.Add(mod);
        }
        if (modType == ModType.flat)
        {
            return mod.GetAddValue(update, this);
        }
        return mod.GetMultValue(update, this);
    }

    /// <summary>
    /// Shows the pop-up for duration seconds with the given icon, or else the one at iconPath,
    /// and keeps its text in the overview's list of the last 20 pop-ups (newest last). The
    /// feature is the callers' note of where it came from.
    /// </summary>
    public void PopUpBox(string title, string text, int duration, Feature feature, string iconPath, Sprite icon = null)
    {
        popUpTitleText.text = title;
        popUpText.text = text;
        popUpIcon.sprite = icon != null ? icon : Resources.Load<Sprite>(iconPath);
        CustomFunctions.ShowObject(popUpBox, 0.5f, player.settings.IsEnabled(SettingType.leanTween));

        overviewMgr.savedPopUpList.Add(title + "\n" + text);
        if (overviewMgr.savedPopUpList.Count > 20)
        {
            overviewMgr.savedPopUpList.RemoveAt(0);
        }

        // A newer pop-up gets its own full time on screen.
        if (popUpTimer != null)
        {
            StopCoroutine(popUpTimer);
        }
        popUpTimer = StartCoroutine(HidePopUpAfter(duration));
    }

    IEnumerator HidePopUpAfter(float seconds)
    {
        yield return new WaitForSeconds(seconds);
        CustomFunctions.HideObject(popUpBox, 0.5f, player.settings.IsEnabled(SettingType.leanTween));
    }

    public void PopUpMessage(string message)
    {
        popUpMessageText.text = message;
        popUpMessageText.gameObject.SetActive(true);
    }
}
