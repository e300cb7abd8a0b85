using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Component
{

    public Component(int id, int amount)
    {
        throw new NotImplementedException();
    }

    public ComponentData GetData()
    {
        throw new NotImplementedException();
    }

    public int GetAmount()
    {
        throw new NotImplementedException();
    }
}
