/*
 * Greys the button when the interstitial flag is off. When it is on, a release resets time scale
 * to 1 and pushes the shop panel.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class RemoveAdButton : MonoBehaviour,IPointerUpHandler {

	void Start()
	{
		if (!SDKManager.Instance ().isAdmobInterstitialOpen) {
			GetComponent<UnityEngine.UI.Image> ().color = new Color (0.5f, 0.5f, 0.5f, 1f);
		}
	}
	public void OnPointerUp(PointerEventData eventData)
	{
		if (SDKManager.Instance ().isAdmobInterstitialOpen) {
			TimeManager.scale = 1f;
			wSingleton<milaTor.Widget.WidgetManager>.Instance.Push (milaTor.Widget.WidgetName.ShopPanle, true);
		}
	}
}
