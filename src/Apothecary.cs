using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Apothecary
{

    public void RestockStore(GameManager GM)
    {
        throw new NotImplementedException();
    }

    public void UnlockNextBrewer(GameManager GM)
    {
        throw new NotImplementedException();
    }

    public void UnlockNextDistiller(GameManager GM)
    {
        throw new NotImplementedException();
    }
}
