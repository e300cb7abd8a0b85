using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Book
{
    public BookData data;

    public BookData GetData()
    {
        throw new NotImplementedException();
    }

    public double DetermineBonus(GameManager GM)
    {
        throw new NotImplementedException();
    }
}
