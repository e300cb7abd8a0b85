using System.Collections.Generic;

public class Armorer
{
    // The item ids the armory sells.
    public List<int> storeStock = new();

    // The armory's stock: the equipment that drops on the overworld maps cleared so far.
    public void ResetStoreStock(GameManager GM)
    {
        storeStock.Clear();
        foreach (Overworld map in GM.player.maps.overworldMaps)
        {
            if (map.metrics.GetMetricValue(MetricType.completions) > 0)
            {
                foreach (Drop drop in map.GetData().equipDrops.drops)
                {
                    map.GetData().AddToDropList(storeStock, drop.itemID);
                }
            }
        }
    }
}
