public class Artifact
{
    public int id;
    public int level;

    public ArtifactData GetData()
    {
        return ArtifactsDB.GetArtifactData(id);
    }

    /// <summary>
    /// The plainest rule: each level adds 1% to a multiplier artifact (1 + 0.01 x level) or 1 to
    /// a prefix ("+N") artifact, and the artifact power bonus scales what the levels add.
    /// </summary>
    public double GetBonusValue(GameManager GM)
    {
        double power = GM.GetGlobalModValue(GlobalModTypes.artifactPower);
        if (GetData().upgDisplayType == UpgradeDisplayType.prefix)
        {
            return level * power;
        }
        return 1 + 0.01 * level * power;
    }
}
