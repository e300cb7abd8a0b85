using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Blacksmith
{

    public double GetFeatureUpgValue(int id)
    {
        throw new NotImplementedException();
    }

    public FeatureUpgrade GetFeatureUpgrade(int id)
    {
        throw new NotImplementedException();
    }

    public void UnlockCraftRecipe(int recipeID, GameManager GM, bool notify)
    {
        if (craftRecipes.Contains(recipeID))
        {
            return;
        }
        craftRecipes.Add(recipeID);
        if (notify)
        {
            GM.PopUpMessage("New crafting recipe unlocked!");
        }
    }

    public List<int> craftRecipes = new();
}
