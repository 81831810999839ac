/*
 * Builds Google Analytics event names from constant keywords and sends them to the
 * GoogleAnalyticsV4 singleton. Static helpers join unlock, item, keyword, means and behaviour
 * words in a fixed order. The params overload of LogEvent joins them with spaces through
 * InfoBuilder and sends the result as the category. The action is the loaded level name, the label
 * is empty and the value is 0. CheckLogEvent runs a callback only when a switch is on, and
 * subclasses inherit the per-instance keyword and switch.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using System;

public class AnalyticsEvent : MonoBehaviour
{
    public const string _unlock = "Unlock";
    public const string _upgrade = "Upgrade";

    #region Keyword
    public const string _vehicle = "Vehicle";
    public const string _map = "Map";
    public const string _paint = "Paint";
    public const string _wheel = "Wheel";
    public const string _gameMode = "GameMode";

    /// <summary>
    /// These are joined at compile time with no space, so _unlockVehicle is "UnlockVehicle", unlike
    /// the space-separated phrases that InfoBuilder builds.
    /// </summary>
    public const string _unlockVehicle = _unlock + _vehicle;
    public const string _unlockScene = _unlock + _map;
    public const string _unlockPaint = _unlock + _paint;
    public const string _unlockWheel = _unlock + _wheel;
    public const string _unlockGameMode = _unlock + _gameMode;

    public const string _upgradeVehicle = _upgrade + _vehicle;

    #endregion

    #region Button Name
    public const string _freeCoin = "Free Coins";
    public const string _addOil = "Add Oil";
    public const string _flyGift = "Fly Gift";
    #endregion
    #region BehaviourName
    public const string _clicked = "Clicked";
    public const string _success = "Success";
    #endregion

    #region Means
    public const string _coins = "Coins";
    public const string _dollar = "Dollar";
    public const string _watchAd = "Watch Ad";
    public const string _gold = "Gold";
    #endregion
    #region Prefix;
    public const string _by = "By";
    public const string _byCoins = _by + _coins;
    public const string _byDollar = _by + _dollar;
    public const string _byWatchAd = _by + _watchAd;
    public const string _byGold = _by + _gold;
    public const string _show = "Show";
    public const string _showMenu = "Show Menu";
    public const string _showButton = "Show Button";
    #endregion

    public const string _inGamePlay = "InGamePlay";

    /// <summary>
    /// This keyword is not used in this class; subclasses append it to their event text.
    /// </summary>
    public string analyticsKeyWord = string.Empty;
    /// <summary>
    /// When this is false, LogAnalyticsEvent sends nothing, and subclasses pass it to CheckLogEvent
    /// to skip their events.
    /// </summary>
    public bool sendAnalyticsEvnet = true;

    /// <summary>
    /// The category goes out as-is, without joining, through the single-string LogEvent overload.
    /// </summary>
    public void LogAnalyticsEvent(string eventCategory)
    {
        CheckLogEvent(sendAnalyticsEvnet, () =>
        {
            LogEvent(eventCategory);
        });
    }

    public const string _purchaseRemoveAd = "Purchase Remove Ad";
    public const string _houseAdBaner = "HouseAdBanner";
    public const string _houseAdNewsPanel = "HouseAdNewsPanel";
    public const string _houseAdInterstitial = "HouseAdInterstitial";

    #region Util Function

    /// <summary>
    /// The callback runs only when the component exists and its switch is on; a null callback is
    /// ignored.
    /// </summary>
    public static void CheckLogEvent(AnalyticsEvent item, Action analyticsEvent)
    {
        if (item != null && item.sendAnalyticsEvnet)
            if (analyticsEvent != null)
            {
                analyticsEvent();
            }
    }

    public static void CheckLogEvent(bool sendAnalyticsEvnet, Action analyticsEvent)
    {
        if (sendAnalyticsEvnet)
            if (analyticsEvent != null)
            {
                analyticsEvent();
            }
    }

    /// <summary>
    /// Unlike the click and success variants, this glues _gameMode and keyword into one word:
    /// keyword "Race" and unlockType "ByCoins" give "GameModeRace ByCoins Show Menu".
    /// </summary>
    public static void LogUnlockGameModeShowMenu(string keyword, string unlockType)
    {
        LogItemShowMenuEvent(_gameMode + keyword, unlockType);
    }

    public static void LogUnlockGameModeClick(string keyword, string unlockType)
    {
        // Keyword "Race" and unlockType "ByCoins" give "Unlock GameMode Race ByCoins Clicked".
        LogUnlockItemClickEvent(_gameMode, keyword, unlockType);
    }

    public static void LogUnlockGameModeSuccess(string keyword, string unlockType)
    {
        LogUnlockItemSuccessEvent(_gameMode, keyword, unlockType);
    }

    public static void LogItemShowEvent(string itemType)
    {
        LogEvent(itemType, _show);
    }

    public static void LogItemShowEvent(string itemType, string keyword)
    {
        LogEvent(itemType, keyword, _show);
    }

    public static void LogItemShowMenuEvent(string itemType)
    {
        LogEvent(itemType, _showMenu);
    }

    public static void LogItemShowMenuEvent(string itemType, string keyword)
    {
        LogEvent(itemType, keyword, _showMenu);
    }

    public static void LogItemClickEvent(string itemType)
    {
        LogEvent(itemType, _clicked);
    }

    public static void LogItemClickEvent(string itemType, string keyword)
    {
        LogEvent(itemType, keyword, _clicked);
    }
    public static void LogItemClickEvent(string itemType, string keyword, string buttonType)
    {
        LogEvent(itemType, keyword, buttonType, _clicked);
    }

    public static void LogItemSuccessEvent(string itemType)
    {
        LogEvent(itemType, _success);
    }

    public static void LogItemSuccessEvent(string itemType, string keyword)
    {
        LogEvent(itemType, keyword, _success);
    }

    public static void LogItemSuccessEvent(string itemType, string keyword, string buttonType)
    {
        LogEvent(itemType, keyword, buttonType, _success);
    }

    public static void LogUnlockItemShowMenuEvent(string itemType)
    {
        LogEvent(_unlock, itemType, _showMenu);
    }

    public static void LogUnlockItemShowMenuEvent(string itemType, string keyword)
    {
        LogEvent(_unlock, itemType, keyword, _showMenu);
    }

    public static void LogUnlockItemClickEvent(string itemType, string unlockType)
    {
        LogEvent(_unlock, itemType, unlockType, _clicked);
    }

    public static void LogUnlockItemClickEvent(string itemType, string keyword, string unlockType)
    {
        LogEvent(_unlock, itemType, keyword, unlockType, _clicked);
    }

    public static void LogUnlockItemSuccessEvent(string itemType, string unlockType)
    {
        LogEvent(_unlock, itemType, unlockType, _success);
    }

    public static void LogUnlockItemSuccessEvent(string itemType, string keyword, string unlockType)
    {
        LogEvent(_unlock, itemType, keyword, unlockType, _success);
    }

    /// <summary>
    /// Calls with two or more strings reach this overload, including four strings, because a string
    /// cannot bind to the long of the four-argument overload.
    /// </summary>
    public static void LogEvent(params string[] words)
    {
        LogEvent(InfoBuilder(words), Application.loadedLevelName, string.Empty, 0);
    }

    public static void LogEvent(string eventCategory)
    {
        LogEvent(eventCategory, Application.loadedLevelName, string.Empty, 0);
    }


    /// <summary>
    /// Every overload ends here; when getInstance returns null, the event is dropped and only an
    /// error is logged.
    /// </summary>
    public static void LogEvent(string eventCategory, string eventAction, string eventLabel, long value)
    {
        if (GoogleAnalyticsV4.getInstance() != null)
        {
            GoogleAnalyticsV4.getInstance().LogEvent(eventCategory, eventAction, eventLabel, value);
        }
        else
        {
            Debug.LogError("Null Google Analytics Instance");
        }
    }

    /// <summary>
    /// Skips null or empty words and adds a space after each kept word unless it is the last array
    /// element, so {"Unlock","Map","","Clicked"} gives "Unlock Map Clicked" and {"Show",""} gives
    /// "Show " with a trailing space.
    /// </summary>
    public static string InfoBuilder(params string[] words)
    {
        string stop = " ";
        StringBuilder b = new StringBuilder();
        for (int i = 0; i < words.Length; i++)
        {
            if (!string.IsNullOrEmpty(words[i]))
            {
                b.Append(words[i]);
                if (i != (words.Length - 1))
                {
                    b.Append(stop);
                }
            }
        }
        return b.ToString();
    }

    #endregion
}
