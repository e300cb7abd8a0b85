using System.Collections.Generic;

public class Apothecary
{
    // The apothecary comes with one distiller and one brewer; the store sells more.
    public int numDistillers = 1;
    public int numBrewers = 1;
    // The item ids the apothecary sells.
    public List<int> storeStock = new();

    // The apothecary's stock: the usable items that drop on the overworld maps cleared so far.
    public void RestockStore(GameManager GM)
    {
        storeStock.Clear();
        foreach (Overworld map in GM.player.maps.overworldMaps)
        {
            if (map.metrics.GetMetricValue(MetricType.completions) > 0)
            {
                foreach (Drop drop in map.GetData().usableDrops.drops)
                {
                    map.GetData().AddToDropList(storeStock, drop.itemID);
                }
            }
        }
    }

    public void UnlockNextBrewer(GameManager GM)
    {
        numBrewers++;
    }

    public void UnlockNextDistiller(GameManager GM)
    {
        numDistillers++;
    }
}
