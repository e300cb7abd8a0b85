using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class FoundrySlot : MonoBehaviour
{
    public Foundry foundry;
    public AnimatedBar animatedBar;

    public void LoadFoundry(Foundry foundry)
    {
        throw new NotImplementedException();
    }

    public void UpdateBar()
    {
        throw new NotImplementedException();
    }
}
