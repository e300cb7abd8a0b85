/*
 * Shows the shared tooltip on pointer enter, using this GameObject's name as the lookup key, and
 * hides it on exit; with no tooltip assigned, both events do nothing.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class PopupHolder : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    public TooltipPopup tooltipPopup;

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (tooltipPopup != null)
            tooltipPopup.DisplayInfo(name);
    }
    public void OnPointerExit(PointerEventData eventData)
    {
        if (tooltipPopup != null)
            tooltipPopup.HideInfo();
    }
}
