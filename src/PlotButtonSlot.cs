using UnityEngine;
using TMPro;

/// <summary>
/// A button of the overview's plot review, one for each plot the player has unlocked.
/// </summary>
public class PlotButtonSlot : MonoBehaviour
{
    public PlotProgress plot;
    public TMP_Text plotNameText;

    // A plot not yet unlocked gets no button.
    public void SetUpButton(PlotProgress plot, GameManager GM)
    {
        this.plot = plot;
        plotNameText.text = "Plot " + plot.id;
        if (!plot.unlocked)
        {
            Destroy(gameObject);
        }
    }
}
