using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class InventoryMgr : MonoBehaviour
{

    public void GainItem(Item item, bool flag1, Feature source, bool flag2)
    {
        throw new NotImplementedException();
    }
}
