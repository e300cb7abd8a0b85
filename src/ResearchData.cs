using UnityEngine;

public enum UpgradeDisplayType {
    xMultiplier,
    plus,
    flat,
    flatDecimal1,
    flatDecimal2,
    percent,
    prefix
}

public class ResearchData
{
	public int id;
	public string name;
	public GlobalModTypes bonusType;
	public int maxLevel;
	public Sprite icon;
	public string desc;
	public string shortDesc;
    public UnlockType unlockedBy;
	public double effortRequired;
	/// <summary>
	/// Defaults to 1.2, so each level's effort is presumably scaled by this factor; at 1.2, an
	/// effort of 100 would become 120, then 144.
	/// </summary>
	public double effortMultPerLevel = 1.2;
	public string bonus;
	public IncreaseType bonusIncreaseMethod;
	public double perLevelIncrease;
	public ModType modType = ModType.mult;
	public string completionMessage;
	public UpgradeDisplayType displayType = UpgradeDisplayType.xMultiplier;

	public ResearchData() { }

	/// <summary>
	/// Sets the id, and the entry of the ids that have one; other fields keep their defaults.
	/// </summary>
	public ResearchData(int id) {
		this.id = id;
		// Research 26: one more skill loadout slot per level.
		if (id == 26) {
			modType = ModType.flat;
			perLevelIncrease = 1;
		}
	}
}
