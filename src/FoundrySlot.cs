using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// The foundry tab's box for one foundry: the chip it prints and a bar of the print's progress.
/// </summary>
public class FoundrySlot : MonoBehaviour
{
    public GameManager GM;
    public Foundry foundry;
    public AnimatedBar animatedBar;
    public Image chipImage;
    public TMP_Text chipNameText;

    public void LoadFoundry(Foundry foundry)
    {
        this.foundry = foundry;
        gameObject.SetActive(true);
        chipImage.sprite = CustomFunctions.GetResourceSprite(foundry.chipType);
        chipNameText.text = new Resource(foundry.chipType).DisplayName();
        UpdateBar();
    }

    // A slot with no foundry has nothing to show.
    public void UpdateBar()
    {
        if (foundry == null)
        {
            return;
        }

        animatedBar.UpdateValue(foundry.progress / foundry.GetChipTime());
    }

    // The slot's metrics button.
    public void ShowMetrics()
    {
        GM.computingMgr.ShowFoundryMetricsPanel(foundry);
    }
}
