using UnityEngine;

public class PublisherInfos : MonoBehaviour
{
    public string AndroidPublisherID;
    public string AndroidPublisherName;
    public string iOSPubliserID;
    public string publisherMarkDetailUrl = string.Empty;
    public string facebookWebsiteLink ;
    public string twitterWebsiteLink ;

    public void GoToPublisherPage()
	{
        string url = publisherMarkDetailUrl;
        if (string.IsNullOrEmpty(url))
        {
            if (!string.IsNullOrEmpty(AndroidPublisherID))
            {
                url = "https://play.google.com/store/apps/dev?id=" + AndroidPublisherID;
            }
            else
            {
                url = "market://search?q=pub:" + AndroidPublisherName;
            }
        }
        Debug.Log("Publisher Page:" + url);
        PromotSystem.PromotPlatForm.OpenMarketPage(url);
    }

    public void OpenFacebookWebsite()
    {
        // The link is passed exactly as set, with no empty check.
        Application.OpenURL(facebookWebsiteLink);
    }

    public void OpenTwitterWebsite()
    {
        Application.OpenURL(twitterWebsiteLink);
    }
}
