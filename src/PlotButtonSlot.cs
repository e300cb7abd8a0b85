using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class PlotButtonSlot : MonoBehaviour
{

    public void SetUpButton(PlotProgress plot, GameManager GM)
    {
        throw new NotImplementedException();
    }
}
