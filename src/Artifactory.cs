using System.Collections.Generic;
using CustomMethodExtensions;

public class Artifactory
{
    public List<Artifact> artifacts = new();
    public List<FeatureUpgrade> featureUpgrades = new();

    // The artifacts feature's upgrade node, made (at level 0) the first time it is asked for.
    public FeatureUpgrade GetFeatureUpgrade(int id)
    {
        return featureUpgrades.GetOrAdd(f => f.id == id, () => new FeatureUpgrade(Feature.artifacts, id));
    }

    /// <summary>
    /// Unlocks the next artifact in ArtifactsDB's unlock order that the player lacks and returns
    /// it; null when none is left. Every caller passes 0 (or nothing) as the argument.
    /// </summary>
    public Artifact UnlockNextArtifact(int arg = 0)
    {
        foreach (int id in ArtifactsDB.GetArtifactIdList(true))
        {
            if (!artifacts.Exists(a => a.id == id))
            {
                Artifact artifact = new Artifact { id = id };
                artifacts.Add(artifact);
                return artifact;
            }
        }
        return null;
    }
}
