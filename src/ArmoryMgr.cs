using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ArmoryMgr : MonoBehaviour
{

    public void SetupOnStartup()
    {
        throw new NotImplementedException();
    }
}
