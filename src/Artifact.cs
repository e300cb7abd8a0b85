using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Artifact
{
    public int id;

    public ArtifactData GetData()
    {
        throw new NotImplementedException();
    }

    public double GetBonusValue(GameManager GM)
    {
        throw new NotImplementedException();
    }
}
