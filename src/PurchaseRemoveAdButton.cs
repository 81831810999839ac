/*
 * Offers an in-app purchase that turns off the selected kinds of ads, and shows itself only while
 * every selected kind is still open in SDKManager. A click bills purchaseId with this component as
 * the receiver. BuySucceeded runs the extra actions, closes the selected ads and asks SDKManager
 * to refresh its components. It then plays a tip animation half a second later, at most once per
 * instance. FreashData re-checks whether the button should be visible.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;

public class PurchaseRemoveAdButton : SDKComponent
{
    public string purchaseId;

    public bool removeInterstitailAd = true;

    public bool removeBannerAd = true;

    public bool removeHouseAd = true;

    public UnityEvent RemoveADAdditionAction = new UnityEvent();

    public UnityEvent removeAdItemTipAction = new UnityEvent();

    /// <summary>
    /// Starts true and is cleared once the tip runs, so ShowItemAniamtor plays it once per
    /// instance; the context-menu path ignores this flag.
    /// </summary>
    bool showedItemTipAniamton = true;

    // Use this for initialization
    void Start()
    {
        CheckButtonState();
    }

    void CheckButtonState()
    {
        bool state = CheckAvailable();
        this.gameObject.SetActive(state);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnPurchaseClick()
    {
        // Checked again at click time, so no purchase starts once a selected kind of ad is already
        // closed.
        if (CheckAvailable())
        {
            SDKManager.Instance().BillItem(this, purchaseId);
        }
    }

    public override void BuySucceeded()
    {
        if (RemoveADAdditionAction != null)
            RemoveADAdditionAction.Invoke();
        CloseAds();
        ShowItemAniamtor();
    }

    public void ShowItemAniamtor()
    {
        if (!showedItemTipAniamton)
            return;
        ShowItemAniamtorWithoutCheck();
    }

    [ContextMenu("ShowItemAniamtorWithoutDelay")]
    public void ShowItemAniamtorWithoutCheck()
    {
        DOVirtual.DelayedCall(0.5f, () =>
        {
            ShowItemAniamtorWithoutDelay();
        });
    }

    void ShowItemAniamtorWithoutDelay()
    {
        showedItemTipAniamton = false;
        if (removeAdItemTipAction != null)
            removeAdItemTipAction.Invoke();
    }

    public override void FreashData()
    {
        CheckButtonState();
    }

    public bool CheckAvailable()
    {
        return CheckAvailable(removeInterstitailAd, removeBannerAd, removeHouseAd);
    }

    [ContextMenu("CloseAds")]
    public void CloseAds()
    {
        CloseAds(removeInterstitailAd, removeBannerAd, removeHouseAd);
    }

    /// <summary>
    /// Returns true only when every selected kind is still open, and unselected kinds are ignored.
    /// With interstitial and banner selected and the banner already closed, it returns false; with
    /// all three flags false, it returns true.
    /// </summary>
    public static bool CheckAvailable(bool removeInterstitailAd, bool removeBannerAd, bool removeHouseAd)
    {
        bool state = true;
        if (state && removeInterstitailAd && !SDKManager.Instance().isAdmobInterstitialOpen)
        {
            state = false;
        }
        if (state && removeBannerAd && !SDKManager.Instance().isAdmobBannerOpen)
        {
            state = false;
        }
        if (state && removeHouseAd && !SDKManager.Instance().isHouseadOpen)
        {
            state = false;
        }
        return state;
    }

    public static  void CloseAds(bool removeInterstitailAd, bool removeBannerAd, bool removeHouseAd)
    {
        if (removeInterstitailAd)
        {
            SDKManager.Instance().CloseAdMobeInterstitialAllTheTime();
        }
        if (removeBannerAd)
        {
            SDKManager.Instance().CloseAdMobeBannerAllTheTime();
        }
        if (removeHouseAd)
        {
            SDKManager.Instance().CloseHouseAdAllTheTime();
        }
        // Runs after the closes so that refreshed components see the new ad state.
        SDKManager.Instance().FreashSDKComponents();
    }
}
