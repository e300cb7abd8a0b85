using System;
using System.Collections.Generic;

/// <summary>
/// A chip foundry: it prints its own chip type over and over, counting what it completed per type.
/// </summary>
public class Foundry
{
    public ResourceType chipType = ResourceType.chip1;
    public float progress;
    public List<ChipProduction> chipProduction = new();

    // Print time: a chip1 takes 5 s and each chip tier takes twice as long as the one below it,
    // as its XP in ComputingMgr.GainComputingXP doubles per tier.
    public float GetChipTime()
    {
        return 5f * (float)Math.Pow(2, chipType - ResourceType.chip1);
    }

    /// <summary>
    /// Advances the print by duration times the foundry speed bonus, grants every chip completed,
    /// with its XP, and returns how many were completed.
    /// </summary>
    public int ApplyProgress(GameManager GM, float duration)
    {
        progress += duration * GM.computingMgr.foundrySpeedBonus;

        int made = 0;
        while (progress >= GetChipTime())
        {
            progress -= GetChipTime();
            made++;
        }

        if (made == 0)
        {
            return 0;
        }

        GM.player.GainResource(chipType, made, GM);

        ChipProduction production = chipProduction.Find(p => p.type == chipType);
        if (production == null)
        {
            production = new ChipProduction { type = chipType };
            chipProduction.Add(production);
        }
        production.completed += made;

        for (int i = 0; i < made; i++)
        {
            GM.computingMgr.GainComputingXP(chipType);
        }

        return made;
    }
}
