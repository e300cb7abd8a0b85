using UnityEngine;

/// <summary>
/// The header bar: which special resource rotation it shows (-1 for none) and whether the
/// player's faction is shown on it.
/// </summary>
public class HeaderMgr : MonoBehaviour
{
    public int specialRotation = -1;
    public bool factionShown;

    public void InitiateSpecialRotation(int which)
    {
        specialRotation = which;
    }

    public void EndSpecialRotation()
    {
        specialRotation = -1;
    }

    public void ShowFactionOnHeader()
    {
        factionShown = true;
    }
}
