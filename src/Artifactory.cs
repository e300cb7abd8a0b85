using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Artifactory
{
    public List<Artifact> artifacts = new();
    public List<FeatureUpgrade> featureUpgrades = new();

    // The artifacts feature's upgrade node, made (at level 0) the first time it is asked for.
    public FeatureUpgrade GetFeatureUpgrade(int id)
    {
        FeatureUpgrade found = featureUpgrades.Find(f => f.id == id);
        if (found == null)
        {
            found = new FeatureUpgrade(Feature.artifacts, id);
            featureUpgrades.Add(found);
        }
        return found;
    }

    public Artifact UnlockNextArtifact(int arg = 0)
    {
        throw new NotImplementedException();
    }
}
