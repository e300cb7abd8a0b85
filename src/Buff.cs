using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Buff
{
    public GlobalModTypes buff;
    public double modAmount;
    public float buffDuration;
    public int battlesRemaining;

    public Buff DuplicateBuff()
    {
        throw new NotImplementedException();
    }

    public void BoostDuration(float mult)
    {
        throw new NotImplementedException();
    }
}
