/*
 * When the pointer is released, asks the SDKManager singleton to open the more-games page, with or
 * without the publisher page, tagged with an analytics keyword. The house-ad panel also calls the
 * static method when no ad is ready.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class MoreGameButton : MonoBehaviour, IPointerUpHandler
{
    public bool showPublisherPage = false;
    public string analyticsKeyWord = string.Empty;
    public void OnPointerUp(PointerEventData eventData)
    {
        OpenMoreGames(showPublisherPage, analyticsKeyWord);
    }

    public static void OpenMoreGames(bool publisherPageFlag, string keyWrod = "")
    {
        SDKManager.Instance().OpenMoreGames(publisherPageFlag, keyWrod);
    }
}
