using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ComponentBox : MonoBehaviour
{

    public void InitializeBox()
    {
        throw new NotImplementedException();
    }

    public void UpdateCost()
    {
        throw new NotImplementedException();
    }
}
