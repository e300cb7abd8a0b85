using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Relic
{
    public int id;

    // No relic table ships here: the data holds the relic's id and its icon.
    public RelicData GetData()
    {
        return new RelicData { id = id, icon = Resources.Load<Sprite>("Icons/Relics/" + id) };
    }

    public double GetBonus(GlobalModTypes type, GameManager GM)
    {
        throw new NotImplementedException();
    }
}
