using System.Collections.Generic;
using UnityEngine;

public class MarketplaceMgr : MonoBehaviour
{
    public GameManager GM;
    // The shops the marketplace shows: those of its features that are unlocked.
    public List<Feature> shops = new();

    // The marketplace's shops, as the maps' unlocks name them.
    static readonly Feature[] marketFeatures = { Feature.armory, Feature.apothecary, Feature.banker, Feature.alchemy };

    public void SetupOnStartup()
    {
        shops.Clear();
        foreach (Feature feature in marketFeatures)
        {
            if (GM.player.GetFeature(feature).unlocked)
            {
                shops.Add(feature);
            }
        }
    }
}
