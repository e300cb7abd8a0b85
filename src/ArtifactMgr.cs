using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ArtifactMgr : MonoBehaviour
{

    public void SetupOnStartup()
    {
        throw new NotImplementedException();
    }

    public void UpdateBonuses()
    {
        throw new NotImplementedException();
    }
}
