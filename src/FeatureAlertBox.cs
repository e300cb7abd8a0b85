using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// One feature's box on the overview: its name, level and XP bar, and an alert icon with the
/// feature's alerts while it has any.
/// </summary>
public class FeatureAlertBox : MonoBehaviour
{
    public GameFeature feature;
    public TMP_Text featureNameText;
    public TMP_Text levelText;
    public Slider xpBar;
    public TMP_Text xpText;
    public Transform alertIcon;
    public TMP_Text alertText;

    public void LoadFeature(GameFeature feature)
    {
        this.feature = feature;
        featureNameText.text = feature.feature.ToString();
    }

    public void UpdateAlerts()
    {
        string text = "";
        foreach (Alert a in feature.alerts)
        {
            if (text != "")
                text += "\n";
            text += a.alertText;
        }
        alertText.text = text;
        alertIcon.gameObject.SetActive(feature.alerts.Count > 0);
    }

    // A locked feature shows no level yet.
    public void UpdateXpBar()
    {
        if (!feature.unlocked)
        {
            levelText.text = "Locked";
            xpBar.value = 0f;
            xpText.text = "";
            return;
        }
        levelText.text = "Level " + feature.level;
        xpBar.value = feature.GetXpPercentage();
        xpText.text = feature.GetXpString();
    }
}
