using System.Collections.Generic;
using UnityEngine;
using TMPro;

/// <summary>
/// The scene's one tooltip: the texts are kept by the name of the object they describe, and
/// pointing at that object (its PopupHolder) shows the text held under its name.
/// </summary>
public class TooltipPopup : MonoBehaviour
{
    public Dictionary<string, string> tooltips = new();
    public GameObject tooltipBox;
    public TMP_Text tooltipText;

    // A name with no text, or an empty one, shows no box.
    public void DisplayInfo(string key)
    {
        string text;
        if (!tooltips.TryGetValue(key, out text) || text == "")
        {
            HideInfo();
            return;
        }
        tooltipText.text = text;
        tooltipBox.SetActive(true);
    }

    public void HideInfo()
    {
        tooltipBox.SetActive(false);
    }
}
