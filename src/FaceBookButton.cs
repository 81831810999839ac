/*
 * Opens Facebook through the SDKManager singleton when the pointer is released over the object,
 * and the static method lets other code do the same.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class FaceBookButton : MonoBehaviour, IPointerUpHandler
{
    public void OnPointerUp(PointerEventData eventData)
    {
        OpenFacebook();
    }

    public static void OpenFacebook()
    {
        SDKManager.Instance().OpenFacebook();
    }

}
