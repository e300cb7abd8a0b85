using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Artifactory
{
    public List<Artifact> artifacts = new();

    public FeatureUpgrade GetFeatureUpgrade(int id)
    {
        throw new NotImplementedException();
    }

    public Artifact UnlockNextArtifact(int arg = 0)
    {
        throw new NotImplementedException();
    }
}
