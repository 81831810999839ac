/*
 * When the pointer is released, asks the SDKManager singleton to show the game rating page, and
 * the static method exposes the same call.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class RatemeButton : MonoBehaviour, IPointerUpHandler
{
    public void OnPointerUp(PointerEventData eventData)
    {
        ShowGameRatePage();
    }

    public static void ShowGameRatePage()
    {
        SDKManager.Instance().ShowGameRatePage();
    }
}
