/*
 * When the pointer is released, opens the shared house-ad panel with this button's keyword and
 * options, leaving the close callback null.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class InterstitalHouseAdPanelButton : MonoBehaviour, IPointerUpHandler
{
    public bool showPublisherPage = false;
    public string analyticsKeyWord = string.Empty;
    public bool showMoreGamesWhileNoReady = true;
    public void OnPointerUp(PointerEventData eventData)
    {
        InterstitalHouseAdPanel.Show(analyticsKeyWord, showMoreGamesWhileNoReady: showMoreGamesWhileNoReady, showPublisherPage: showPublisherPage);
    }

}
