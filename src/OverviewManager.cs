/*
 * Runs the overview tab. At startup it binds eighteen feature boxes to the player's features.
 * While the overview tab is current, it refreshes their XP bars and alerts and the general alert
 * icons every five seconds, and the game clock every frame. General alerts sit in a list keyed by
 * id: callers add, replace or clear them, and UpdateGeneralAlerts maps id N to the Nth alert
 * image. Buttons open the fragment grid, the plot review list and a shared text box whose content
 * is picked by a key string. Awake must collect the child boxes before SetupOnStartup indexes
 * them.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Text;
using System.Linq;


public class OverviewManager : MonoBehaviour
{
    public GameManager GM;
    public TMP_Text gameTimerText;
    public TMP_Text offlineTimerText;
    public TMP_Text purchasedTimerText;

    public Transform featureBoxesContainer;
    FeatureAlertBox[] featureBoxes;

    /// <summary>
    /// Array position is the alert id shown, so element 0 shows the alert with id 0, and alerts
    /// with ids past the end are never displayed.
    /// </summary>
    public Transform[] generalAlertImages;

    public GameObject overviewBox;
    public TextMeshProUGUI overviewTextbox;
    public TextMeshProUGUI overviewTextboxHeader;
    public TextMeshProUGUI ATfragmentText;
    public TextMeshProUGUI DoDText;
    public int NPCsUnlocked;

    [Header ("Overview Tab")]
    public List<string> savedPopUpList = new();
    public List<Alert> generalAlerts = new();
    readonly float refreshPeriod = 5f;
    /// <summary>
    /// Starting at 3 of a 5-second period, the first periodic refresh comes after about 2 seconds
    /// of overview time rather than 5.
    /// </summary>
    float refreshTime = 3f;

    [Header ("AT Page Panel")]
    public Transform atPagePanel;
    public Transform atGridContainer;
    /// <summary>
    /// Includes every Image under the grid, including the container's own Image if it has one;
    /// ShowAtPage treats position i as page id i.
    /// </summary>
    UnityEngine.UI.Image[] atPageItem;

    public GameObject plotReviewPanel;
    public Transform plotButtonBox;
    public GameObject plotButtonPrefab;
    public Sprite atPage;
    public Sprite question;

    void Awake()
    {
        // GetComponentsInChildren walks the hierarchy depth-first, so box order follows the
        // container's child order.
        featureBoxes = featureBoxesContainer.GetComponentsInChildren<FeatureAlertBox>();
        atPageItem = atGridContainer.GetComponentsInChildren<UnityEngine.UI.Image>();
    }
    void Start()
    {
        // A zero duration hides both panels at once, so they start closed whatever their scene
        // state.
        CustomFunctions.HideObject(plotReviewPanel, 0f);
        CustomFunctions.HideObject(overviewBox, 0f);
    }
    public void SetupOnStartup()
    {
        // Each index is paired with one feature, so reordering the container's children attaches
        // boxes to the wrong feature; fewer than eighteen boxes throws IndexOutOfRangeException,
        // and any extras stay unloaded.
        featureBoxes[0].LoadFeature(GM.player.GetFeature(Feature.fortress));
        featureBoxes[1].LoadFeature(GM.player.GetFeature(Feature.tavern));
        featureBoxes[2].LoadFeature(GM.player.GetFeature(Feature.quests));
        featureBoxes[3].LoadFeature(GM.player.GetFeature(Feature.blacksmith));
        featureBoxes[4].LoadFeature(GM.player.GetFeature(Feature.alchemy));
        featureBoxes[5].LoadFeature(GM.player.GetFeature(Feature.armory));
        featureBoxes[6].LoadFeature(GM.player.GetFeature(Feature.artifacts));
        featureBoxes[7].LoadFeature(GM.player.GetFeature(Feature.bazaar));
        featureBoxes[8].LoadFeature(GM.player.GetFeature(Feature.apothecary));
        featureBoxes[9].LoadFeature(GM.player.GetFeature(Feature.expedition));
        featureBoxes[10].LoadFeature(GM.player.GetFeature(Feature.research));
        featureBoxes[11].LoadFeature(GM.player.GetFeature(Feature.blessings));
        featureBoxes[12].LoadFeature(GM.player.GetFeature(Feature.dungeonDiving));
        featureBoxes[13].LoadFeature(GM.player.GetFeature(Feature.library));
        featureBoxes[14].LoadFeature(GM.player.GetFeature(Feature.garden));
        featureBoxes[15].LoadFeature(GM.player.GetFeature(Feature.computing));
        featureBoxes[16].LoadFeature(GM.player.GetFeature(Feature.relics));
        featureBoxes[17].LoadFeature(GM.player.GetFeature(Feature.dojo));
        // Refreshing once here fills the tab before Update's timer first fires.
        UpdateFeatureExpBars();
        UpdateGeneralAlerts();
    }
    void Update()
    {
        // All work is skipped while another tab is showing, so refreshTime only advances while the
        // overview is visible.
        if (GM.currentTab == GM.overviewGroup)
        {
            refreshTime += Time.deltaTime;
            if (refreshTime > refreshPeriod)
            {
                UpdateFeatureExpBars();
                UpdateGeneralAlerts();
                // Resetting to 0 drops any overshoot past 5, so refreshes land roughly every 5
                // seconds of overview time without catching up.
                refreshTime = 0f;
            }
            // The clock updates every frame, unlike the slower alert refresh; gameTime is narrowed
            // to float for the formatter.
            gameTimerText.text = DisplayConversions.FormatTime_D_H_M_S((float)GM.player.gameTime, 4);
        }
    }
    public void ActivateTab()
    {
        UpdateFeatureExpBars();
        UpdateGeneralAlerts();
        // This writes a placeholder fragment count, which the lines below overwrite after pages
        // are recounted, so this call must stay before them.
        UpdateOverviewProgress();

        BGMcontroller.Instance.SwapMusic(AudioTrack.overview, GM.player.settings.audioVolume);

        gameTimerText.text = DisplayConversions.FormatTime_D_H_M_S((float)GM.player.gameTime, 4);
        offlineTimerText.text = DisplayConversions.FormatTime_D_H_M_S(GM.player.offlineTime, 4);
        purchasedTimerText.text = DisplayConversions.FormatTime_D_H_M_S(GM.player.boughtTime, 2);

        // Recount first so currentPages is fresh when printed.
        GM.pageMgr.UpdatePages();
        ATfragmentText.text = GM.pageMgr.currentPages.ToString() + " / 42";
        // Tooltip text is stored in a dictionary keyed by GameObject name, the same name
        // PopupHolder passes to DisplayInfo.
        GM.tooltipPopup.tooltips["ATfragmentInfo"] = "Awesome Theory fragments are powerful and provide huge bonuses.  " + GM.pageMgr.totalPages.ToString() + " are current obtainable.\n\nClick this button for more details";
    }
    /// <summary>
    /// Upserts by id: when an alert with the id exists, only its text is replaced, so this method
    /// never adds a second alert with the same id.
    /// </summary>
    public void AddGeneralAlert(int id, string text)
    {
        foreach (Alert a in generalAlerts)
            if (a.id == id)
            {
                a.alertText = text;
                return;
            }
        generalAlerts.Add(new Alert(id, text));
    }
    /// <summary>
    /// Clearing an id that is not present does nothing.
    /// </summary>
    public void ClearGeneralAlert(int id)
    {
        Alert a = GetGeneralAlert(id);
        if (a != null)
            generalAlerts.Remove(a);
    }
    public Alert GetGeneralAlert(int id)
    {
        // Returns the first alert with the id, or null when there is none.
        return generalAlerts.Find(alert => alert.id == id);
    }
    public void UpdateFeatureExpBars()
    {
        foreach (FeatureAlertBox fab in featureBoxes)
        {
            fab.UpdateXpBar();
            fab.UpdateAlerts();
        }
    }
    public void CloseAtPanel()
    {
        CustomFunctions.HideObject(atPagePanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
    }
    public void ClosePlotBoxPanel()
    {
        CustomFunctions.HideObject(plotReviewPanel, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));

        // GetComponentsInChildren includes the container's own Transform, which is skipped so only
        // spawned plot buttons are destroyed; Destroy takes effect at frame end, so the old
        // buttons still exist for the rest of this frame.
        foreach (Transform child in plotButtonBox.GetComponentsInChildren<Transform>())
            if (child != plotButtonBox.transform)
                Destroy(child.gameObject);
    }
    public GameObject GeneratePlotButtonPrefab()
    {
        Vector3 pos = new Vector3(0, 0, 1f);
        GameObject container = Instantiate(plotButtonPrefab, pos, Quaternion.identity);
        // With worldPositionStays false, the button keeps (0,0,1) as its local position under the
        // container rather than being moved to keep its world placement.
        container.transform.SetParent(plotButtonBox.transform, false);

        return container;
    }
    public void HideOverviewTextBox()
    {
        CustomFunctions.HideObject(overviewBox, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
    }
    public void ShowAtPage()
    {
        CustomFunctions.ShowObject(atPagePanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));

        // Grid position i is used as the page id, and IsPageUnlocked reports only id 5 as
        // unlocked.
        for (int i = 0; i < atPageItem.Length; i++)
        {
            if (GM.pageMgr.IsPageUnlocked(i))
            {
                atPageItem[i].sprite = atPage;
                AtPage page = new AtPage(i);
                GM.tooltipPopup.tooltips[atPageItem[i].name] = (page.name + "\n\n" + page.desc + "\n\n" + page.bonus);
            }
            else
            {
                atPageItem[i].sprite = question;
                // A locked slot gets an empty tooltip, which replaces any earlier text under that
                // name.
                GM.tooltipPopup.tooltips[atPageItem[i].name] = "";
            }
        }
    }
    public void ShowOverviewTextBox(string which)
    {
        CustomFunctions.ShowObject(overviewBox, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
        // The key picks the content; an unknown key still opens the box but leaves its previous
        // header and text.
        if (which == "popups")
        {
            overviewTextboxHeader.text = "Last 20 Popups";
            StringBuilder sb = new StringBuilder();
            // Reverse<string> is the LINQ extension, which yields a reversed sequence and leaves
            // the list unchanged; each entry is followed by a blank line.
            foreach (string t in savedPopUpList.Reverse<string>())
                sb.AppendLine(t).AppendLine();

            overviewTextbox.text = sb.ToString();
        }
        else if (which == "thanks")
        {
            overviewTextboxHeader.text = "Special Thanks";
            overviewTextbox.text =
                "NovaQuill - Co-creator of the original Awesome Theory in 2007.  Responsible for much of the lore and original ideas." +
                "\n\nBramblewick - Early Awesome Theory contributor.  Created many art concepts and assets like Mr. Barfy and others." +
                "\n\nTesterAlpha, TesterBeta, TesterGamma & TesterDelta - earliest testers and idea generation/discussion people." +
                "\n\nBugHunterX - found 10x more bugs than anyone else (maybe more)." +
                "\n\nHumble Bundle - almost all of my art assets came from here at very good prices." +
                "\n\ngame-icons.net - A decent chunk of the more simple icons I use came from here, an awesome site.";
        }
        else if (which == "devNotes")
        {
            overviewTextboxHeader.text = "Developer Notes";
            overviewTextbox.text =
                "Currently, the web version will only save for a single person and starting a new game or clearing your cache will wipe out your game.  You can download your save file, but you can't upload it back to the web.  So you can only use this file to continue on the standalone version.  Cloud saving exists on the standalone build but is limited to once a day for now - the purpose is for catastrophic loss prevention." +
                "\n\nI have broken saves several times in the past, but I hope to not have to do that again until perhaps before the first real release.  Fingers crossed!" +
                "\n\nA note on AI - I have used some AI generated images in places.  It is not my first choice - I've bought asset bundles, but sometimes nothing I have will suffice.  My intent is to replace all AI generated images with licensed work by a human if this game ever makes me any money" +
                "\n\nThere are debug functions available via a button in the settings screen to speed things up.  Feel free to use for testing purposes." +
                "\n\nI'm looking forward to your feedback!  Use the Discord button below to join my server and tell me how much the game sucks!";
        }
        else if (which == "globalBonuses")
        {
            StringBuilder sb = new StringBuilder();
            // Entries whose modifier type is none are skipped.
            foreach (GlobalModifier gm in GM.globalMods)
                if (gm.modifier != GlobalModTypes.none)
                {
                    string desc = CustomFunctions.GetGlobalModDescription(gm.modifier);

                    string text = "";
                    // The multiplier is shown only above 1 and the additive part only above 0.
                    // With mult 1.5 and add 3 the line holds the Xmult text, then +3, then the
                    // description; with mult 1 and add 0 the text stays empty and the modifier is
                    // left out.
                    if (gm.GetMultValue(false, GM) > 1f)
                        text += (DisplayConversions.Xmult(gm.GetMultValue(false, GM))) + " ";

                    if (gm.GetAddValue(false, GM) > 0f)
                        text += ("+" + gm.GetAddValue(false, GM).ToString());

                    if (text != "")
                        sb.AppendLine(text + " " + desc);
                }

            overviewTextboxHeader.text = "Global Modifier Bonus Summary";
            overviewTextbox.text = sb.ToString();
        }
    }
    public void ShowPlotBoxPanel()
    {
        CustomFunctions.ShowObject(plotReviewPanel, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));

        // One button is spawned per plot progress entry; ClosePlotBoxPanel destroys them when the
        // panel closes.
        foreach (PlotProgress pp in GM.player.plotProgress)
            GeneratePlotButtonPrefab().GetComponent<PlotButtonSlot>().SetUpButton(pp, GM);
    }
    public void UpdateGeneralAlerts()
    {
        // i doubles as the alert id. With alerts of ids 1 and 4 and three images, only image 1 is
        // shown, and id 4 has no image.
        int i = 0;
        foreach (Transform alert in generalAlertImages)
        {
            Alert a = GetGeneralAlert(i);
            if (a == null)
            {
                alert.gameObject.SetActive(false);
            }
            else
            {
                alert.gameObject.SetActive(true);
                GM.tooltipPopup.tooltips[alert.name] = a.alertText;
            }
            i++;
        }
    }
    public void UpdateOverviewProgress()
    {
        ATfragmentText.text = "0 / 42";
        // DisplayNPCs runs before NPCsUnlocked is read. The sum of that field and the hero count
        // is shown against 69 with thousands separators.
        GM.heroMgr.DisplayNPCs();
        int heroes = NPCsUnlocked + GM.player.heroes.Count;
        DoDText.text = heroes.ToString("n0") + " / 69";
    }
}
