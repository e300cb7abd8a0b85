using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Inventory
{

    public void ConfirmItemSlots(GameManager GM, bool equipment, bool material, bool usable, bool fourth)
    {
        throw new NotImplementedException();
    }
}
