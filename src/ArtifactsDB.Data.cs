using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class ArtifactsDB
{

    public static ArtifactData GetArtifactData(int id)
    {
        throw new NotImplementedException();
    }
}
