/*
 * Shows a house-ad panel for a preloaded game promotion through one static instance set in Awake.
 * Show stores an analytics keyword and calls ShowNewGamesPanel, which asks SDKManager for the
 * preloaded sprite and link. When an ad is ready, the panel shows the ready items with that image;
 * otherwise it opens the more-games page or shows the not-ready items. Clicking opens the link,
 * and closing hides the panel and runs the stored callback.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class InterstitalHouseAdPanel : AnalyticsEvent
{
    /// <summary>
    /// The panel that ran Awake last is the one used; Show logs an error and returns when there is
    /// none.
    /// </summary>
    static InterstitalHouseAdPanel instance;

    public GameObject itemRoot;

    public Image newGamePanelImage;
    public Sprite newGamePanelImageSprite;
    public string newGamePanelGameLink = string.Empty;
    public List<GameObject> newGameReadyItems = new List<GameObject>();
    public List<GameObject> newGameNoReadyItems = new List<GameObject>();
    public Action onCloseCallback;
    public bool setNativeSize = true;


    /// <summary>
    /// Start hides the panel only if nothing has toggled it yet, so a Show that comes before Start
    /// keeps it open.
    /// </summary>
    bool initHide = true;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        if (initHide)
            TogglePanel(false);
    }

    public static void Show(string analyticsKeyWord = "", Action actionAfterClose = null, bool showMoreGamesWhileNoReady = true, bool showPublisherPage = false)
    {
        if (instance == null)
        {
            Debug.LogError("Null InterstitalHouseAdPanel" + Time.time);
            return;
        }
        if (!string.IsNullOrEmpty(analyticsKeyWord))
        {
            // An empty keyword keeps the previous one, so a keyword carries over between calls.
            instance.analyticsKeyWord = analyticsKeyWord;
        }
        instance.ShowNewGamesPanel(actionAfterClose, showMoreGamesWhileNoReady, showPublisherPage);
    }

    void TogglePanel(bool flag)
    {
        initHide = false;
        ToggleOjectActive(itemRoot, flag);
    }

    void ShowNewGamesPanel(Action actionAfterClose, bool showMoreGamesWhileNoReady = true, bool showPublisherPage = false)
    {
        // The callback is replaced on every show and runs on close, or right away on the
        // more-games path.
        onCloseCallback = actionAfterClose;
        bool ready = SDKManager.GetPreLoadInterstitialAdsInfo(ref newGamePanelImageSprite, ref newGamePanelGameLink);
        if (ready)
        {
            newGamePanelImage.sprite = newGamePanelImageSprite;
            if (setNativeSize)
                newGamePanelImage.SetNativeSize();
        }
        else
        {
            // With no preloaded ad, it may open the more-games page and skip the panel entirely,
            // so onCloseCallback runs at once.
            if (showMoreGamesWhileNoReady)
            {
                MoreGameButton.OpenMoreGames(showPublisherPage, analyticsKeyWord);
                if (onCloseCallback != null)
                    onCloseCallback();
                return;
            }
        }
        // When showMoreGamesWhileNoReady is false and no ad is ready, the panel still opens,
        // showing the not-ready items.
        ToggleOjectActive(newGameReadyItems, ready);
        ToggleOjectActive(newGameNoReadyItems, !ready);
        TogglePanel(true);
        CheckLogEvent(sendAnalyticsEvnet, () =>
        {
            // The parts are joined with no separators: keyword "Menu", ready true and link "x"
            // give "HouseAdNewsPanel Menuready:TrueGameLink:x Clicked".
            LogItemClickEvent(_houseAdNewsPanel, analyticsKeyWord + "ready:" + ready + "GameLink:" + newGamePanelGameLink);
        });
    }

    public void OnClickNewGame()
    {
        CheckLogEvent(sendAnalyticsEvnet, () =>
        {
            LogItemClickEvent(_houseAdNewsPanel, analyticsKeyWord + "_OnClickNewGame:" + newGamePanelGameLink);
        });
        if (!string.IsNullOrEmpty(newGamePanelGameLink))
        {
            Debug.Log("New Game Panel Game Link :(" + newGamePanelGameLink + ") --> Time " + Time.time);
            Application.OpenURL(newGamePanelGameLink);
        }
        else
        {
            Debug.Log("New Game Panel Game Link : is empty . Should not have this event --> Time " + Time.time);
        }
    }

    public void CloseNewGamesPanel()
    {
        TogglePanel(false);
        if (onCloseCallback != null)
            onCloseCallback();
    }

    public static void ToggleOjectActive(List<GameObject> list, bool flag)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; i++)
        {
            ToggleOjectActive(list[i], flag);
        }
    }

    /// <summary>
    /// SetActive is called only when the state differs, and null objects are skipped.
    /// </summary>
    public static void ToggleOjectActive(GameObject obj, bool flag)
    {
        if (obj != null && obj.activeSelf != flag)
            obj.SetActive(flag);
    }


}
