using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Banner : CombatHelper
{

    public Banner(Hero owner, GameManager GM, double power)
    {
        throw new NotImplementedException();
    }

    public void ResetDuration()
    {
        throw new NotImplementedException();
    }
}
