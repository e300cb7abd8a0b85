using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Launcher : CombatHelper
{

    public Launcher(GameManager GM, Hero owner, double power)
    {
        throw new NotImplementedException();
    }

    public void Resupply()
    {
        throw new NotImplementedException();
    }
}
