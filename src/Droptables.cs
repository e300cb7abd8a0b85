using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Droptables
{
    public List<Drop> drops = new();

    public int GetRandomDrop()
    {
        throw new NotImplementedException();
    }
}
