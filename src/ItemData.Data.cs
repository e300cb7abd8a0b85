using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class ItemData
{

    public ItemData(int id)
    {
        throw new NotImplementedException();
    }

    public EquipModData GetEquipModData(Stats stat, ModType type)
    {
        throw new NotImplementedException();
    }

    public SpecialProperty HasProperty(GlobalModTypes bonus)
    {
        throw new NotImplementedException();
    }
}
