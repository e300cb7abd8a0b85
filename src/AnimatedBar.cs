using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A bar that shows a fraction (0 to 1). It animates only while its tab is shown (Activate), and
/// animates faster as a warning (SpeedUp) until ResetSpeed.
/// </summary>
public class AnimatedBar : MonoBehaviour
{
    public Slider bar;
    public bool animating;
    public float speed = 1f;

    public void Activate()
    {
        animating = true;
    }

    public void Deactivate()
    {
        animating = false;
    }

    public void ResetSpeed()
    {
        speed = 1f;
    }

    public void SpeedUp()
    {
        speed = 2f;
    }

    public void UpdateValue(float value)
    {
        bar.value = Mathf.Clamp01(value);
    }
}
