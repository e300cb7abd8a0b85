using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// A box showing one resource (the scene sets which type) with its icon and amount, or a lock and
/// the level that unlocks it.
/// </summary>
public class ResourceBox : MonoBehaviour
{
    public Resource resource;
    public Image image;
    public TMP_Text amountText;
    public Slider bar;
    public bool simplified;

    // maxValue is the amount that fills the bar; simplified shows the amount alone, without "/ max".
    public void AssignResource(Resource res, float maxValue, bool simplified = false)
    {
        resource = res;
        bar.maxValue = maxValue;
        this.simplified = simplified;
        UpdateImage();
        UpdateAmountDisplayed();
    }

    public void ShowLocked(Sprite lockedSprite, int unlockLevel)
    {
        image.sprite = lockedSprite;
        amountText.text = "Unlocks at level " + unlockLevel;
    }

    public void UpdateAmountDisplayed()
    {
        bar.value = (float)resource.amount;

        if (simplified)
        {
            amountText.text = DisplayConversions.Display_KMBT(resource.amount);
        }
        else
        {
            amountText.text = DisplayConversions.Display_KMBT(resource.amount) + " / " + DisplayConversions.Display_KMBT(bar.maxValue);
        }
    }

    public void UpdateImage()
    {
        image.sprite = resource.DisplaySprite();
    }
}
