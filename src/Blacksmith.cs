using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Blacksmith
{
    public List<FeatureUpgrade> featureUpgrades = new();

    public double GetFeatureUpgValue(int id)
    {
        throw new NotImplementedException();
    }

    // The entry for that id, made (at level 0) on first use.
    public FeatureUpgrade GetFeatureUpgrade(int id)
    {
        FeatureUpgrade found = featureUpgrades.Find(u => u.id == id);
        if (found == null)
        {
            found = new FeatureUpgrade { id = id };
            featureUpgrades.Add(found);
        }
        return found;
    }

    public void UnlockCraftRecipe(int recipeID, GameManager GM, bool notify)
    {
        throw new NotImplementedException();
    }
}
