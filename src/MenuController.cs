using System.Collections.Generic;
using UnityEngine;

public class MenuController : MonoBehaviour
{
    public GameManager GM;
    public List<Feature> shownButtons = new();

    // The menu shows a button for every unlocked feature.
    public void CheckButtonUnlocks()
    {
        foreach (GameFeature f in GM.player.features)
        {
            if (f.unlocked && !shownButtons.Contains(f.feature))
            {
                shownButtons.Add(f.feature);
            }
        }
    }
}
