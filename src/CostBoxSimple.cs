using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Shows one cost: the resource's icon and the amount, green when the player has enough, red when not.
/// </summary>
public class CostBoxSimple : MonoBehaviour
{
    public GameManager GM;
    public Image image;
    public TMP_Text amountText;

    // Shows the cost and returns whether the player can afford it.
    public bool AddResourceCost(Resource cost)
    {
        gameObject.SetActive(true);
        image.sprite = cost.DisplaySprite();
        amountText.text = DisplayConversions.Display_KMBT(cost.amount);

        bool canAfford = GM.player.CanAffordResource(cost);
        amountText.color = canAfford ? Color.green : Color.red;
        return canAfford;
    }
}
