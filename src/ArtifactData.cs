/*
 * Plain record of an artifact's name, icon, bonus type and display style.
 */
using UnityEngine;

public class ArtifactData
{
    public string name;
    public Sprite icon;
    public GlobalModTypes bonusType;
    public UpgradeDisplayType upgDisplayType;
}
