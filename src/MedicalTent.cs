using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class MedicalTent : CombatHelper
{

    public MedicalTent(GameManager GM, Hero owner, double power, int level)
    {
        throw new NotImplementedException();
    }

    public void BoostTent(GameManager GM)
    {
        throw new NotImplementedException();
    }

    public void TalentIncrease(double boost)
    {
        throw new NotImplementedException();
    }
}
