using System;

/// <summary>
/// One entry of the dragon-mullet store, as PurchaseDB describes it.
/// </summary>
public class PurchaseData
{
    public int id;
    public string name;
    public string desc;
    public double baseCost;
    /// <summary>
    /// How many times it can be bought: 1 for a one-time purchase, 0 for no limit (the purchases
    /// that unlock the next of something and stop by themselves when nothing is left).
    /// </summary>
    public int maxPurchases;

    public PurchaseData(int id, string name, string desc, double baseCost, int maxPurchases)
    {
        this.id = id;
        this.name = name;
        this.desc = desc;
        this.baseCost = baseCost;
        this.maxPurchases = maxPurchases;
    }

    // No file gives a cost rule, so each one already owned doubles the cost: a base of 100 costs
    // 100, then 200, then 400.
    public double GetCost(int timesPurchased)
    {
        return baseCost * Math.Pow(2, timesPurchased);
    }

    public bool IsSoldOut(Purchase purchase)
    {
        return maxPurchases > 0 && purchase.purchased >= maxPurchases;
    }

    // The name, with how many are owned for a purchase that can be bought more than once.
    public string GetFormattedDesc(Purchase purchase)
    {
        if (maxPurchases == 1)
            return name;
        if (maxPurchases == 0)
            return name + " (" + purchase.purchased + " owned)";
        return name + " (" + purchase.purchased + " of " + maxPurchases + " owned)";
    }
}
