using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Apothecary
{
    // The apothecary comes with one distiller and one brewer; the store sells more.
    public int numDistillers = 1;
    public int numBrewers = 1;

    public void RestockStore(GameManager GM)
    {
        throw new NotImplementedException();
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
