using UnityEngine;

public class AppInfos : MonoBehaviour
{
    public string AndroidBundleID;
    public string iOSAppID;
    public string appMarkDetailUrl = string.Empty;

    public string ratemePrefsKey = "ratemeDisabled";

    public bool IsRatemeDisabled
    {
        get
        {
            // Any stored value other than 1 reads as not disabled.
            return PlayerPrefs.GetInt(ratemePrefsKey, 0) == 1;
        }
        set
        {
            PlayerPrefs.SetInt(ratemePrefsKey, value ? 1 : 0);
        }
    }

    public void ResetRateme()
    {
        IsRatemeDisabled = false;
    }

    public void ShowGameRatePage()
    {
        IsRatemeDisabled = true;
        string url = appMarkDetailUrl;
        if (string.IsNullOrEmpty(url))
        {
            // Replaces the serialized AndroidBundleID with the bundle identifier of the running
            // build.
            AndroidBundleID = Application.bundleIdentifier;
            url = "market://details?id=" + AndroidBundleID;
        }
        Debug.Log("app Page:" + url);
        PromotSystem.PromotPlatForm.OpenMarketPage(url);
    }
}
