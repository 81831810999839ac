/*
 * Switches two groups of objects between an ad-available and an ad-unavailable look by polling
 * SDKManager every frame. DetectAdState checks three kinds of interstitial and accepts either any
 * ready kind or only the kind set in adType. CheckAdState applies the result only when it differs
 * from the last applied state. ShowInterstitialAds hands the chosen type to SDKManager.
 */
using UnityEngine;
using System.Collections.Generic;


public class InterstitialAdStateButton : MonoBehaviour
{
    public bool adStateFlag;
    public bool preAdStateFalg = true;
    public bool autoDetectAdStateAndChangeType = true;
    public SDKManager.InterstitialAdsType adType;
    public List<GameObject> availableStateItems = new List<GameObject>();
    public List<GameObject> noAvailableStateItems = new List<GameObject>();

    /// <summary>
    /// These cached readiness flags are refreshed on every detection.
    /// </summary>
    bool isInterstitialAdReadyFlag;
    bool isInterstitialHouseAdReadyFlag;
    bool isFullScreenInterstitialHouseAdReadyFlag;

    void Start()
    {
        SetAdState(DetectAdState());
    }

	// Update is called once per frame
	void Update () {
        CheckAdState();
	}

    [ContextMenu("CheckAdState")]
    public void CheckAdState()
    {
        adStateFlag = DetectAdState();
        // Comparing with the last applied state limits SetActive calls to real changes, so
        // readiness going from false to true causes one toggle.
        if (adStateFlag != preAdStateFalg)
        {
            SetAdState();
        }
    }

    bool DetectAdState()
    {
        bool state = false;
        isInterstitialAdReadyFlag = SDKManager.Instance().IsInterstitialAdReady();
        isInterstitialHouseAdReadyFlag = SDKManager.Instance().IsInterstitialHouseAdReady();
        isFullScreenInterstitialHouseAdReadyFlag = SDKManager.Instance().IsFullScreenInterstitialHouseAdReady();
        if(autoDetectAdStateAndChangeType)
        {
            state = isInterstitialAdReadyFlag || isInterstitialHouseAdReadyFlag || isFullScreenInterstitialHouseAdReadyFlag;
        }
        else
        {
            // Because && binds tighter than ||, each line pairs a type with its own flag, and a
            // type that none of them matches gives false.
            if (adType == SDKManager.InterstitialAdsType.InterstitialAd && isInterstitialAdReadyFlag ||
                adType == SDKManager.InterstitialAdsType.InterstitialHouseAd && isInterstitialHouseAdReadyFlag ||
                adType == SDKManager.InterstitialAdsType.FullScreenInterstitialHouseAd && isFullScreenInterstitialHouseAdReadyFlag)
                state = true;
        }
        
        return state;
    }

    [ContextMenu("SetAdState")]
    public void SetAdState()
    {
        SetAdState(adStateFlag);
    }
    
    public void SetAdState(bool flag)
    {
        adStateFlag = flag;
        preAdStateFalg = flag;
        ToggleActive(availableStateItems, flag);
        ToggleActive(noAvailableStateItems, !flag);
    }

    public void ShowInterstitialAds()
    {
        // Passes the auto-detect switch to SDKManager together with adType.
        SDKManager.Instance().ShowInterstitialAds(adType, autoDetectAdStateAndChangeType);
    }

    public static void ToggleActive(List<GameObject> list, bool flag)
    {
        for (int i = 0; i < list.Count; i++)
        {
            // Null entries are skipped, and only objects whose active state differs are changed.
            if (list[i] != null && list[i].activeSelf != flag)
                list[i].SetActive(flag);
        }
    }

}
