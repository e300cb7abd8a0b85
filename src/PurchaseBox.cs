using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// One box of a dragon-mullet store page: a usable item or a purchase, its cost, and the buy button
/// that hands it back to the store.
/// </summary>
public class PurchaseBox : MonoBehaviour
{
    public GameManager GM;
    public TMP_Text nameText;
    public TMP_Text descText;
    public TMP_Text costText;
    public Button buyButton;
    // What the box shows: an item, or a purchase with its data.
    public ItemData itemData;
    public PurchaseData purchaseData;
    public Purchase purchase;

    void Awake()
    {
        buyButton.onClick.AddListener(BuyButtonPressed);
    }

    public void HideBox()
    {
        gameObject.SetActive(false);
    }

    public void LoadItemPurchase(ItemData data, double dragonMulletsOwned)
    {
        itemData = data;
        purchaseData = null;
        purchase = null;
        gameObject.SetActive(true);
        nameText.text = data.name;
        descText.text = data.desc;
        ShowCost(data.baseValue, dragonMulletsOwned);
    }

    public void LoadPurchase(PurchaseData data, Purchase purchase, double dragonMulletsOwned)
    {
        itemData = null;
        purchaseData = data;
        this.purchase = purchase;
        gameObject.SetActive(true);
        nameText.text = data.GetFormattedDesc(purchase);
        descText.text = data.desc;
        if (data.IsSoldOut(purchase))
        {
            costText.text = "Sold Out";
            buyButton.interactable = false;
            return;
        }
        ShowCost(data.GetCost(purchase.purchased), dragonMulletsOwned);
    }

    // The cost turns red when the dragon mullets owned do not cover it; the button stays usable
    // so that the store can answer a purchase it cannot afford.
    void ShowCost(double cost, double dragonMulletsOwned)
    {
        costText.text = cost.ToString("n0") + " Dragon Mullets";
        costText.color = cost > dragonMulletsOwned ? Color.red : Color.white;
        buyButton.interactable = true;
    }

    /// <summary>
    /// The buy button's click: an item goes through the repeatable confirmation, a purchase
    /// through the one-time confirmation. A sold-out box's button is not interactable, so it does
    /// nothing, as the button itself would not click.
    /// </summary>
    public void BuyButtonPressed()
    {
        if (!buyButton.interactable)
            return;
        if (itemData != null)
            GM.purchaseMgr.ShowRepeatableConfirmationBox(itemData);
        else
            GM.purchaseMgr.ShowOneTimeConfirmationBox(purchase, purchaseData, this);
    }
}
