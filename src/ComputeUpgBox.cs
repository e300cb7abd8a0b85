using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ComputeUpgBox : MonoBehaviour
{

    public void LoadUpgrade(ComputeUpgrade upgrade)
    {
        throw new NotImplementedException();
    }
}
