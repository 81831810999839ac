// Stand-in for the publisher's ads, billing and store SDK (SDKManager). No ad network and no store:
// ads are not ready and no house ad is preloaded unless the host (a test) says so, and billing
// answers unpaid; only a test's own PayNextPurchase call lets one purchase pay. The "remove ads"
// choices are saved in PlayerPrefs.
// Store and social links are handed on to the scene's AppInfos / PublisherInfos.
using System.Collections.Generic;
using UnityEngine;

public class SDKManager : MonoBehaviour
{
    public enum InterstitialAdsType
    {
        InterstitialAd,
        InterstitialHouseAd,
        FullScreenInterstitialHouseAd
    }

    static SDKManager instance;

    // Host-side (not in the SDK): a test sets these to make an ad ready.
    public bool interstitialAdReady = false;
    public bool interstitialHouseAdReady = false;
    public bool fullScreenInterstitialHouseAdReady = false;
    bool nextPurchasePays = false;

    /// <summary>The preloaded house ad; none until PreloadHouseAd (host-side) is called.</summary>
    public Sprite preloadedHouseAdSprite;
    public string preloadedHouseAdLink;
    bool houseAdPreloaded = false;

    /// <summary>The ads shown so far, in order.</summary>
    public List<InterstitialAdsType> shownAds = new List<InterstitialAdsType>();
    /// <summary>The purchase ids that were paid, in order.</summary>
    public List<string> paidItems = new List<string>();
    /// <summary>The objects that currently hold the banner locked.</summary>
    public List<GameObject> bannerLockOwners = new List<GameObject>();

    const string interstitialClosedKey = "SDK_AdmobInterstitialClosed";
    const string bannerClosedKey = "SDK_AdmobBannerClosed";
    const string houseAdClosedKey = "SDK_HouseAdClosed";
    const string purchaseCountKey = "SDK_TotalPurchaseCount";

    void Awake()
    {
        instance = this;
    }

    /// <summary>The SDK object of the scene; one is created when the scene has none.</summary>
    public static SDKManager Instance()
    {
        if (instance == null)
            instance = FindObjectOfType<SDKManager>();
        if (instance == null)
            instance = new GameObject("SDKManager").AddComponent<SDKManager>();
        return instance;
    }

    /// <summary>Host-side: preloads a house ad, as the ad server would.</summary>
    public void PreloadHouseAd(Sprite sprite, string link)
    {
        preloadedHouseAdSprite = sprite;
        preloadedHouseAdLink = link;
        houseAdPreloaded = true;
    }

    /// <summary>Host-side, for a test's own call: the next purchase pays.</summary>
    public void PayNextPurchase()
    {
        nextPurchasePays = true;
    }

    #region Ads
    public bool isAdmobInterstitialOpen
    {
        get { return PlayerPrefs.GetInt(interstitialClosedKey, 0) == 0; }
    }

    public bool isAdmobBannerOpen
    {
        get { return PlayerPrefs.GetInt(bannerClosedKey, 0) == 0; }
    }

    public bool isHouseadOpen
    {
        get { return PlayerPrefs.GetInt(houseAdClosedKey, 0) == 0; }
    }

    public void CloseAdMobeInterstitialAllTheTime()
    {
        PlayerPrefs.SetInt(interstitialClosedKey, 1);
    }

    public void CloseAdMobeBannerAllTheTime()
    {
        PlayerPrefs.SetInt(bannerClosedKey, 1);
    }

    public void CloseHouseAdAllTheTime()
    {
        PlayerPrefs.SetInt(houseAdClosedKey, 1);
    }

    public bool IsInterstitialAdReady()
    {
        return interstitialAdReady && isAdmobInterstitialOpen;
    }

    public bool IsInterstitialHouseAdReady()
    {
        return interstitialHouseAdReady && isHouseadOpen;
    }

    public bool IsFullScreenInterstitialHouseAdReady()
    {
        return fullScreenInterstitialHouseAdReady && isHouseadOpen;
    }

    bool IsReady(InterstitialAdsType type)
    {
        switch (type)
        {
            case InterstitialAdsType.InterstitialAd: return IsInterstitialAdReady();
            case InterstitialAdsType.InterstitialHouseAd: return IsInterstitialHouseAdReady();
            default: return IsFullScreenInterstitialHouseAdReady();
        }
    }

    /// <summary>
    /// Shows the interstitial of that type when it is ready; with autoChangeType, the first ready
    /// kind in the enum's order when that one is not. A shown ad is used up (not ready again).
    /// </summary>
    public void ShowInterstitialAds(InterstitialAdsType type, bool autoChangeType)
    {
        if (!IsReady(type) && autoChangeType)
        {
            foreach (InterstitialAdsType other in new[] { InterstitialAdsType.InterstitialAd, InterstitialAdsType.InterstitialHouseAd, InterstitialAdsType.FullScreenInterstitialHouseAd })
            {
                if (IsReady(other))
                {
                    type = other;
                    break;
                }
            }
        }
        if (!IsReady(type))
        {
            Debug.Log("SDKManager: no interstitial ad ready (" + type + ")");
            return;
        }
        Debug.Log("SDKManager: showing interstitial ad " + type);
        shownAds.Add(type);
        if (type == InterstitialAdsType.InterstitialAd) interstitialAdReady = false;
        else if (type == InterstitialAdsType.InterstitialHouseAd) interstitialHouseAdReady = false;
        else fullScreenInterstitialHouseAdReady = false;
    }

    /// <summary>
    /// Fills in the preloaded house ad's picture and link; false (and nothing changed) when none is
    /// preloaded.
    /// </summary>
    public static bool GetPreLoadInterstitialAdsInfo(ref Sprite sprite, ref string link)
    {
        SDKManager sdk = Instance();
        if (!sdk.houseAdPreloaded)
            return false;
        sprite = sdk.preloadedHouseAdSprite;
        link = sdk.preloadedHouseAdLink;
        return true;
    }

    public static void LockBanner(GameObject owner)
    {
        List<GameObject> owners = Instance().bannerLockOwners;
        if (!owners.Contains(owner))
            owners.Add(owner);
    }

    public static void UnLockBanner(GameObject owner)
    {
        Instance().bannerLockOwners.Remove(owner);
    }
    #endregion

    #region Billing
    /// <summary>
    /// Bills a purchase for the component. Unpaid unless PayNextPurchase was called: then the
    /// purchase is counted and the component's BuySucceeded runs.
    /// </summary>
    public void BillItem(SDKComponent component, string purchaseId)
    {
        if (!nextPurchasePays)
        {
            Debug.Log("SDKManager: purchase " + purchaseId + " not paid");
            return;
        }
        nextPurchasePays = false;
        Debug.Log("SDKManager: purchase " + purchaseId + " paid");
        paidItems.Add(purchaseId);
        PlayerPrefs.SetInt(purchaseCountKey, TotalPurchaseCount() + 1);
        component.BuySucceeded();
    }

    /// <summary>Paid purchases on this device.</summary>
    public int TotalPurchaseCount()
    {
        return PlayerPrefs.GetInt(purchaseCountKey, 0);
    }

    public void FreashSDKComponents()
    {
        SDKComponent[] components = FindObjectsOfType<SDKComponent>();
        for (int i = 0; i < components.Length; i++)
        {
            components[i].FreashData();
        }
    }
    #endregion

    #region Store and social pages
    public void OpenMoreGames(bool publisherPageFlag, string keyWord)
    {
        Debug.Log("SDKManager: more games (publisher page " + publisherPageFlag + ", key " + keyWord + ")");
        FindObjectOfType<PublisherInfos>().GoToPublisherPage();
    }

    public void ShowGameRatePage()
    {
        FindObjectOfType<AppInfos>().ShowGameRatePage();
    }

    public void OpenFacebook()
    {
        FindObjectOfType<PublisherInfos>().OpenFacebookWebsite();
    }
    #endregion
}
