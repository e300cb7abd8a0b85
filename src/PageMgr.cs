/*
 * Counts and shows Awesome Theory fragments. Unlock state comes from the blacksmith's upgrade
 * 2000: when its level is above zero, page id 5 counts as unlocked and currentPages becomes 1,
 * otherwise it is 0. AtPage builds a page's display text from its id, and ShowPageWindow copies
 * that text into the page window.
 */
using UnityEngine;
using TMPro;

public class PageMgr : MonoBehaviour
{
    public GameManager GM;
    public readonly int totalPages = 1;
    [Header("Fragments")]
    public Transform pagePanel;
    public TMP_Text pageNameText;
    public TMP_Text pageDescText;
    public TMP_Text pageBonusText;
    public int currentPages;

    public void ClosePageWindow()
    {
        CustomFunctions.HideObject(pagePanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
    }
    public bool IsPageUnlocked(int id)
    {
        // Only id 5 can report unlocked; every other id returns false.
        if (id == 5 && GM.player.blacksmith.GetFeatureUpgrade(2000).level > 0)
            return true;

        return false;
    }
    public void ShowPageWindow(int id)
    {
        CustomFunctions.ShowObject(pagePanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
        AtPage page = new AtPage(id);
        pageNameText.text = page.name;
        pageDescText.text = page.desc;
        pageBonusText.text = page.bonus;
    }
    public void UpdatePages()
    {
        // Counting restarts from zero on each call, so repeated calls don't accumulate.
        currentPages = 0;

        if (GM.player.blacksmith.GetFeatureUpgrade(2000).level > 0)
            currentPages++;
    }
}

public class AtPage
{    //This class stores and returns Awesome Theory fragment info
    public int id;
    public string name;
    public string desc;
    public string bonus;

    public AtPage(int id)
    {
        this.id = id;
        // Only id 5 fills in text; any other id leaves name, desc and bonus null.
        if (id == 5)
        {
            name = "Foundational Page";
            desc = "This page cantains secrets that will improve your blacksmithing efforts considerably!  You can also make out some words that appear to detail the foundation of the world and how that knowledge could help defeat the Stupidologists, but the important bits are obscured by stains.";
            bonus = "1.75x to all blacksmith bonuses!";
        }
    }
}
