/*
 * Keeps the blacksmith's upgrade nodes and unlocked recipe ids: GetFeatureUpgValue reads a node's
 * value through GetFeatureUpgrade, and a recipe unlock stores each id once and can notify through
 * GM.
 */
using System.Collections.Generic;
using CustomMethodExtensions;

public class Blacksmith
{
    public List<FeatureUpgrade> featureUpgrades = new();
    public List<int> craftRecipes = new();

    public double GetFeatureUpgValue(int id)
    {
        return GetFeatureUpgrade(id).value;
    }

    // The blacksmith's upgrade node, made (at level 0) the first time it is asked for.
    public FeatureUpgrade GetFeatureUpgrade(int id)
    {
        return featureUpgrades.GetOrAdd(f => f.id == id, () => new FeatureUpgrade(Feature.blacksmith, id));
    }

    public void UnlockCraftRecipe(int recipeID, GameManager GM, bool notify)
    {
        // A repeat unlock returns early, so the list holds each id once and no second message pops
        // up.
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
}
