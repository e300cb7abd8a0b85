using System.Collections.Generic;
using UnityEngine;

public class MenuController : MonoBehaviour
{
    public GameManager GM;
    public List<Feature> shownButtons = new();

    // The menu shows a button for every unlocked feature.
    public void CheckButtonUnlocks()
    {
        foreach (GameFeature f in GM.player.features)
        {
            if (f.unlocked && !shownButtons.Contains(f.feature))
            {
                shownButtons.Add(f.feature);
            }
        }
    }

    // A menu button's tab: the current tab's group is hidden, the chosen one shown and opened by
    // its manager, and the frame loops refresh it while it is the current tab.
    public void SwitchTab(GameObject tab)
    {
        GM.currentTab.SetActive(false);
        tab.SetActive(true);
        GM.currentTab = tab;

        if (tab == GM.computingGroup)
        {
            GM.computingMgr.ActivateTab();
        }
        else if (tab == GM.overviewGroup)
        {
            GM.overviewMgr.ActivateTab();
        }
    }
}
