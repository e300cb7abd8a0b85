using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class RelicMgr : MonoBehaviour
{
    public List<RelicSlot> activeSlots = new();

    public void UpdateBonuses()
    {
        throw new NotImplementedException();
    }
}
