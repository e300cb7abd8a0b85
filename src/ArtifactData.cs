using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ArtifactData
{
    public string name;
    public Sprite icon;
    public GlobalModTypes bonusType;
    public UpgradeDisplayType upgDisplayType;
}
