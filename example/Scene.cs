using System;
using System.Collections.Generic;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

// The scene as Unity would load it: GameManager, one object per manager, the scene description, then the start.
public static class Scene
{
    public static GameManager Build(int seed = 1)
    {
        Host.Clear();
        UnityEngine.Random.InitState(seed);

        GameManager gm = new GameObject("GameManager").AddComponent<GameManager>();
        HashSet<Type> made = new HashSet<Type> { typeof(GameManager) };
        foreach (FieldInfo field in typeof(GameManager).GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
        {
            Type type = field.FieldType;
            bool serialized = field.IsPublic || field.IsDefined(typeof(SerializeField), true);
            if (!serialized || type.IsAbstract || !type.IsSubclassOf(typeof(MonoBehaviour)) || !made.Add(type))
                continue;
            new GameObject(type.Name).AddComponent(type);
        }

        Describe();
        Host.Load();
        HiddenAtStart();
        Host.Frame(0f);
        return gm;
    }

    // The scene description: array lengths and the widget children a manager finds in its children.
    // Each part adds its scene pieces here, e.g.
    //     Host.SetArrayLength(typeof(BankerMgr), "upRates", 4);
    //     Child("ComputingMgr", "Cell 0,0").AddComponent<MainframeCell>();
    static void Describe()
    {
        // The banker: the rate labels of the five steps between tiers, one toggle a tier on each side.
        Host.SetArrayLength(typeof(BankerMgr), "upRates", 5);
        Host.SetArrayLength(typeof(BankerMgr), "downRates", 5);
        Host.SetArrayLength(typeof(BankerMgr), "sourceMulletBtn", 6);
        Host.SetArrayLength(typeof(BankerMgr), "targetMulletBtn", 6);

        // Hints, pop-ups, tooltips, music and the overview: the music player; the hint box that
        // GenerateHintBox copies (the "HintBox" object, held hidden, named "HintBox(Clone)" in each
        // copy) with an arrow and a label for each ArrowDirection up to downRight; the overview's
        // 18 feature boxes, its general alert images and fragment grid (each with the PopupHolder
        // that shows its tooltip) and its plot button prefab.
        new GameObject("BGMcontroller").AddComponent<BGMcontroller>();
        Host.SetArrayLength(typeof(HintBox), "arrows", 8);
        Host.SetArrayLength(typeof(HintBox), "arrowLabels", 8);
        OverviewManager overview = Host.Find("OverviewManager").GetComponent<OverviewManager>();
        overview.featureBoxesContainer = Child("OverviewManager", "featureBoxes").transform;
        for (int i = 0; i < 18; i++)
            Child("featureBoxes", "featureBox" + i).AddComponent<FeatureAlertBox>();
        overview.generalAlertImages = new Transform[5];
        for (int i = 0; i < overview.generalAlertImages.Length; i++)
        {
            GameObject alert = Child("OverviewManager", "generalAlert" + i);
            alert.AddComponent<Image>();
            alert.AddComponent<PopupHolder>();
            overview.generalAlertImages[i] = alert.transform;
        }
        overview.atGridContainer = Child("OverviewManager", "atGrid").transform;
        for (int i = 0; i < 6; i++)
        {
            GameObject page = Child("atGrid", "atPage" + i);
            page.AddComponent<Image>();
            page.AddComponent<PopupHolder>();
        }
        overview.plotButtonPrefab = new GameObject("PlotButton");
        overview.plotButtonPrefab.AddComponent<PlotButtonSlot>();

        // The dragon-mullet store (PurchaseManager): each tab's panel holds its box container, and
        // a container's boxes are its tab's page size (6 usables, 4 automation, 6 unlocks).
        PurchaseManager store = Host.Find("PurchaseManager").GetComponent<PurchaseManager>();
        store.useablesPanel = Child("PurchaseManager", "useablesPanel").transform;
        store.usablesBoxContainer = Child("useablesPanel", "usablesBoxContainer");
        for (int i = 1; i <= 6; i++)
            Child("usablesBoxContainer", "UsableBox" + i).AddComponent<PurchaseBox>();
        store.automationPanel = Child("PurchaseManager", "automationPanel").transform;
        store.automationBoxContainer = Child("automationPanel", "automationBoxContainer");
        for (int i = 1; i <= 4; i++)
            Child("automationBoxContainer", "AutomationBox" + i).AddComponent<PurchaseBox>();
        store.unlocksPanel = Child("PurchaseManager", "unlocksPanel").transform;
        store.unlocksBoxContainer = Child("unlocksPanel", "unlocksBoxContainer");
        for (int i = 1; i <= 6; i++)
            Child("unlocksBoxContainer", "UnlockBox" + i).AddComponent<PurchaseBox>();
        // The maps' unlocks: the fortress screen's slots of the buildings that map clears unlock.
        foreach (int id in new[] { 51, 60, 65, 71 })
            Child("FortressMgr", "Building " + id).AddComponent<BuildingSlot>().buildingID = id;

        // Computing: the mainframe's 63 cells, the chip boxes, foundry slots, component
        // boxes, upgrade boxes, the effect and metric rows, and the arrays of the mainframe screens.
        {
            ComputingMgr computing = Host.Find("ComputingMgr").GetComponent<ComputingMgr>();

            // A container object under ComputingMgr, set into its field of that name.
            Transform Container(string field)
            {
                Transform t = Child("ComputingMgr", field).transform;
                SetField(computing, field, t);
                return t;
            }

            // An object under a container, carrying component T.
            T Under<T>(Transform parent, string name) where T : UnityEngine.Component
            {
                GameObject go = new GameObject(name);
                go.transform.SetParent(parent, false);
                return go.AddComponent<T>();
            }

            // Image rows, each with `texts` text children, as GetComponentsInChildren finds them.
            void Rows(string field, int rows, int texts)
            {
                Transform container = Container(field);
                for (int i = 0; i < rows; i++)
                {
                    Image image = Under<Image>(container, field + "Row" + i);
                    for (int j = 0; j < texts; j++)
                        Under<TextMeshProUGUI>(image.transform, field + "Row" + i + "Text" + j);
                }
            }

            Transform grid = Container("mainframeGridContainer");
            for (int y = 0; y < 7; y++)
            {
                for (int x = 0; x < 9; x++)
                {
                    MainframeCell cell = Under<MainframeCell>(grid, "Cell_" + x + "_" + y);
                    cell.x_coord = x;
                    cell.y_coord = y;
                    // The centre cell and its ring unlock at level 0, each further ring 5 levels later.
                    int ring = Math.Max(Math.Abs(x - 4), Math.Abs(y - 3));
                    cell.unlockLevel = Math.Max(0, ring - 1) * 5;
                }
            }

            Transform chips = Container("resourceBoxContainer");
            for (int i = 1; i <= 8; i++)
                Under<ResourceBox>(chips, "Chip" + i).resource = new Resource(ResourceType.chip1 + (i - 1));

            Transform foundries = Container("foundrySlotContainer");
            for (int i = 0; i < 8; i++)
                Under<FoundrySlot>(foundries, "Foundry" + i);

            string[] boxContainers = { "powerContainer", "heatContainer", "cpuContainer", "ramContainer", "storageContainer", "utilityContainer" };
            int[] boxCounts = { 8, 8, 8, 8, 8, 3 };
            for (int type = 0; type < 6; type++)
            {
                Transform container = Container(boxContainers[type]);
                for (int i = 0; i < boxCounts[type]; i++)
                {
                    int id = (type + 1) * 100 + i;
                    Under<ComponentBox>(container, "Comp_" + id).componentID = id;
                }
            }

            Transform upgrades = Container("upgradesContainer");
            for (int i = 0; i < 10; i++)
                Under<ComputeUpgBox>(upgrades, "UpgBox" + i);

            Rows("foundryMetricsContainer", 8, 2);
            Rows("deetsThisCellEffectsContainer", 6, 1);
            Rows("deetsOtherCellEffectsContainer", 6, 1);
            Rows("thisCellEffectsContainer", 6, 1);
            Rows("otherCellEffectsContainer", 6, 1);

            // The swap button's label is its text child.
            Button swapButton = Child("ComputingMgr", "swapButton").AddComponent<Button>();
            Under<TextMeshProUGUI>(swapButton.transform, "swapButtonText");
            SetField(computing, "swapButton", swapButton);

            // Each install-panel image is also its button.
            Image[] selCompImages = new Image[8];
            for (int i = 0; i < 8; i++)
            {
                selCompImages[i] = Child("ComputingMgr", "selCompImages" + i).AddComponent<Image>();
                selCompImages[i].gameObject.AddComponent<AdvancedButton>();
            }
            SetField(computing, "selCompImages", selCompImages);

            // The fortress screen's slot of the computing building, whose workers AdjustWorkers shows.
            Child("FortressMgr", "Building 52").AddComponent<BuildingSlot>().buildingID = 52;

            Host.SetArrayLength(typeof(ComputingMgr), "computeRateButtons", 4);
            Host.SetArrayLength(typeof(ComputingMgr), "selectTypeButtons", 6);
            Host.SetArrayLength(typeof(ComputingMgr), "selCompBoxes", 8);
            Host.SetArrayLength(typeof(ComputingMgr), "selCompOwned", 8);
            Host.SetArrayLength(typeof(ComputingMgr), "selCompInUse", 8);
            Host.SetArrayLength(typeof(ComputingMgr), "selCompAvail", 8);
            Host.SetArrayLength(typeof(ComputingMgr), "selCompTip", 8);
            Host.SetArrayLength(typeof(ComputingMgr), "compDetailsCostBoxes", 2);
        }

        // Skills: the three slot grids, the effect boxes of the details panel, the
        // loadout preview entries and the loadout slot buttons, numbered from 1.
        SkillManager skillMgr = Host.Find("SkillManager").GetComponent<SkillManager>();
        // The damage type's text sits under its icon, which a skill with no damage type hides.
        skillMgr.damageType = Child("SkillManager", "damageType").AddComponent<Image>();
        skillMgr.damageTypeText = Child("damageType", "damageTypeText").AddComponent<TextMeshProUGUI>();
        skillMgr.AvailableSkillSlotsBox = Child("SkillManager", "AvailableSkillSlotsBox").transform;
        for (int i = 1; i <= 8; i++)
            Child("AvailableSkillSlotsBox", "SkillSlot" + i).AddComponent<SkillSlot>();
        skillMgr.UnequippableSkillSlotsBox = Child("SkillManager", "UnequippableSkillSlotsBox").transform;
        for (int i = 1; i <= 4; i++)
            Child("UnequippableSkillSlotsBox", "DefaultSkillSlot" + i).AddComponent<SkillSlot>();
        skillMgr.EquippedSkillSlotsBox = Child("SkillManager", "EquippedSkillSlotsBox").transform;
        for (int i = 1; i <= 10; i++)
            Child("EquippedSkillSlotsBox", "EquippedSkillSlot" + i).AddComponent<EquippedSkillSlot>();
        Transform[] effectBoxes = new Transform[4];
        for (int i = 0; i < effectBoxes.Length; i++)
        {
            GameObject box = Child("SkillManager", "SkillEffectBox" + (i + 1));
            box.AddComponent<UnityEngine.UI.Image>();
            box.AddComponent<TMPro.TextMeshProUGUI>();
            effectBoxes[i] = box.transform;
        }
        SetField(skillMgr, "skillEffectBox", effectBoxes);
        skillMgr.skillLoadoutEntry = new GameObject[5];
        for (int i = 0; i < skillMgr.skillLoadoutEntry.Length; i++)
        {
            skillMgr.skillLoadoutEntry[i] = Child("SkillManager", "LoadoutEntry" + (i + 1));
            skillMgr.skillLoadoutEntry[i].AddComponent<UnityEngine.UI.Image>();
        }
        skillMgr.loadoutSlotButtons = new UnityEngine.UI.Button[6];
        for (int i = 0; i < skillMgr.loadoutSlotButtons.Length; i++)
        {
            GameObject button = Child("SkillManager", "LoadoutSlotButton" + (i + 1));
            button.AddComponent<UnityEngine.UI.Image>();
            skillMgr.loadoutSlotButtons[i] = button.AddComponent<UnityEngine.UI.Button>();
        }

        // Combat: the effect runner beside the combat manager, and the battle screen's slots, one
        // for each hero and enemy in a battle.
        Child("CombatMgr", "ExecuteCombatEffects").AddComponent<ExecuteCombatEffects>();
        Host.SetArrayLength(typeof(ExploreUI), "battleSlots", 12);
    }

    // The panels that the scene holds hidden until the game shows them, as "Object/child".
    static void HiddenAtStart()
    {
        Hide("BankerMgr/confirmationPanel");
        Hide("HintBox");
        for (int i = 0; i < 8; i++)
            Hide("HintBox/arrows" + i);
        Hide("GameManager/popUpBox");
        Hide("GameManager/plotBox");
        Hide("TooltipPopup/tooltipBox");
        Hide("OverviewManager/atPagePanel");
        Hide("PageMgr/pagePanel");
        // The dragon-mullet store's windows, and what its purchases 82 and 53 show.
        Hide("PurchaseManager/dragonMulletStore");
        Hide("PurchaseManager/dragonMulletStoreConfirmationWindow");
        Hide("ResearchMgr/reservesBox");
        Hide("AdventureMgr/settingsButtons");

        // The maps' unlocks: the queued-builds box shows once a secret map unlocks queued builds.
        Hide("FortressMgr/foremanQueuedBuildsBox");
        // Computing: the detail, install, preview, metrics and overlay windows.
        Hide("ComputingMgr/compDetailsPanel");
        Hide("ComputingMgr/cellDetailsPanel");
        Hide("ComputingMgr/installComponentPanel");
        Hide("ComputingMgr/previewChangePanel");
        Hide("ComputingMgr/foundryMetricsPanel");
        Hide("ComputingMgr/overlayWindow");
    }

    static void Hide(string path)
    {
        string[] names = path.Split('/');
        Transform t = Host.Find(names[0]).transform;
        for (int i = 1; i < names.Length; i++)
        {
            Transform next = null;
            for (int c = 0; c < t.childCount && next == null; c++)
            {
                if (t.GetChild(c).name == names[i])
                    next = t.GetChild(c);
            }
            t = next;
        }
        t.gameObject.SetActive(false);
    }

    // Sets a field (public or not) of a scene object, as the scene would hold it.
    static void SetField(object owner, string field, object value)
    {
        owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(owner, value);
    }

    // A new object under the scene object named `parent`.
    static GameObject Child(string parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(Host.Find(parent).transform, false);
        return go;
    }
}
