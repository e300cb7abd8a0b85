using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BuildingSlot : MonoBehaviour
{

    public void UnlockBuilding()
    {
        throw new NotImplementedException();
    }

    public void UpdateWorkers()
    {
        throw new NotImplementedException();
    }
}
