using System;
using System.Collections.Generic;
using System.Reflection;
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

        // Skills (issue 10): the three slot grids, the effect boxes of the details panel, the
        // loadout preview entries and the loadout slot buttons, numbered from 1.
        SkillManager skillMgr = Host.Find("SkillManager").GetComponent<SkillManager>();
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
        typeof(SkillManager).GetField("skillEffectBox", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(skillMgr, effectBoxes);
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

    // A new object under the scene object named `parent`.
    static GameObject Child(string parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(Host.Find(parent).transform, false);
        return go;
    }
}
