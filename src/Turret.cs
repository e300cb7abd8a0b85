using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Turret : CombatHelper
{

    public Turret(GameManager GM, Hero owner, double power, double talentBonus)
    {
        throw new NotImplementedException();
    }

    public void BoostTurret(GameManager GM)
    {
        throw new NotImplementedException();
    }

    public void BoostCrit(GameManager GM)
    {
        throw new NotImplementedException();
    }
}
