/*
 * Tests the publisher-side UI components through the test engine. Each test builds an SDK object
 * (SDKManager, AppInfos, PublisherInfos and, unless told not to, the analytics tracker) or a full
 * driving scene, attaches the component under test, then drives it with clicks, pointer releases,
 * frame steps or timed runs. It then checks what the SDK, the tracker or Application recorded.
 * Components are created inside Engine.Load, and Engine.Step comes before any assertion that
 * depends on a component having run its frame logic. Log output is collected by a handler added in
 * the constructor and removed in Dispose, which also restores the level name that some tests
 * overwrite.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

/// <summary>The publisher's buttons (analytics, ads, purchase, store links, version actions).</summary>
public class PublisherTests : EngineTest, IDisposable
{
    /// <summary>
    /// Receives only LogType.Error messages; every other log type goes to logs, so the Empty and
    /// Single checks on this list ignore ordinary logging.
    /// </summary>
    readonly List<string> errors = new List<string>();
    readonly List<string> logs = new List<string>();
    /// <summary>
    /// Captured when the test object is built so Dispose can put it back after a test sets it, for
    /// example to "Garage".
    /// </summary>
    readonly string levelName = Application.loadedLevelName;
    SDKManager sdk;
    AppInfos app;
    PublisherInfos publisher;
    GoogleAnalyticsV4 tracker;
    InterstitalHouseAdPanel panel;
    GameObject panelRoot, readyItem, notReadyItem;
    Image adImage;
    Button openAd, closeAd;

    /// <summary>
    /// xUnit creates a new instance for each test, so every test starts with empty lists and a
    /// handler that is already listening before anything is built.
    /// </summary>
    public PublisherTests() { Application.logMessageReceived += OnLog; }

    /// <summary>
    /// Unsubscribing stops a finished test's handler from appending messages that later tests'
    /// lists would otherwise miss or share.
    /// </summary>
    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        Application.loadedLevelName = levelName;
    }

    void OnLog(string text, string stackTrace, LogType type) { (type == LogType.Error ? errors : logs).Add(text); }

    // The publisher's SDK object, as the scene holds it.
    void BuildSdk(bool withTracker = true)
    {
        // All four components sit on one GameObject named "SDK"; passing false leaves out the
        // tracker so a test can reach the missing-tracker error path.
        Engine.Load(() =>
        {
            GameObject g = new GameObject("SDK");
            sdk = g.AddComponent<SDKManager>();
            app = g.AddComponent<AppInfos>();
            publisher = g.AddComponent<PublisherInfos>();
            if (withTracker) tracker = g.AddComponent<GoogleAnalyticsV4>();
        });
    }

    // The house ad panel with its items and its open/close buttons.
    void BuildPanel()
    {
        // The panel shows and hides itemRoot, so tests read panelRoot.activeSelf; the image, the
        // ready and not-ready items and both buttons hang under it, and their state is only
        // meaningful while it is active.
        Engine.Load(() =>
        {
            GameObject p = new GameObject("HouseAdPanel");
            panel = p.AddComponent<InterstitalHouseAdPanel>();
            // The chained assignment stores the same child object both in the test field and in
            // the panel's itemRoot.
            panelRoot = panel.itemRoot = Child(p, "Items");
            adImage = panel.newGamePanelImage = Child(panelRoot, "Image").AddComponent<Image>();
            panel.newGameReadyItems.Add(readyItem = Child(panelRoot, "Ready"));
            panel.newGameNoReadyItems.Add(notReadyItem = Child(panelRoot, "NotReady"));
            openAd = Child(panelRoot, "Open").AddComponent<Button>();
            openAd.onClick.AddListener(panel.OnClickNewGame);
            closeAd = Child(panelRoot, "Close").AddComponent<Button>();
            closeAd.onClick.AddListener(panel.CloseNewGamesPanel);
        });
    }

    /// <summary>
    /// Passing false to SetParent keeps the child's local position, rotation and scale instead of
    /// adjusting them to preserve its world placement.
    /// </summary>
    static GameObject Child(GameObject parent, string name)
    {
        GameObject g = new GameObject(name);
        g.transform.SetParent(parent.transform, false);
        return g;
    }

    /// <summary>
    /// The component is read after Load returns, so the callback must have run by then; the wire
    /// action sets fields and listeners in the same load that creates the component.
    /// </summary>
    static T Build<T>(Action<T> wire) where T : Component
    {
        T c = null;
        Engine.Load(() => { c = new GameObject(typeof(T).Name).AddComponent<T>(); wire(c); });
        return c;
    }

    /// <summary>
    /// The buttons tested through this helper act on pointer release rather than through a Button
    /// onClick, so a bare PointerEventData with no event system is enough.
    /// </summary>
    static void Release(IPointerUpHandler h) { h.OnPointerUp(new PointerEventData(null)); }

    [Fact]
    public void AnalyticsHelpersLogEventsToTheSceneTracker()
    {
        BuildSdk();
        Application.loadedLevelName = "Garage";
        AnalyticsEvent.LogEvent(AnalyticsEvent._unlock, AnalyticsEvent._map, "");
        AnalyticsEvent.LogUnlockItemClickEvent(AnalyticsEvent._vehicle, AnalyticsEvent._byCoins);
        Build<AnalyticsEvent>(a => { }).LogAnalyticsEvent(AnalyticsEvent._purchaseRemoveAd);
        Assert.Equal(new[] { "Unlock Map ", "Unlock Vehicle ByCoins Clicked", "Purchase Remove Ad" }, tracker.loggedEvents.ConvertAll(e => e.category));
        Assert.All(tracker.loggedEvents, e => Assert.True(e.action == "Garage" && e.label == "" && e.value == 0));
        Assert.Empty(errors);
    }

    [Fact]
    public void HouseAdButtonShowsThePreloadedAdWhoseLinkOpens()
    {
        BuildSdk();
        BuildPanel();
        InterstitalHouseAdPanelButton button = Build<InterstitalHouseAdPanelButton>(b => b.analyticsKeyWord = "Menu");
        // One frame lets the panel run its start logic, after which its item root is expected to
        // be hidden.
        Engine.Step();
        Assert.False(panelRoot.activeSelf);
        Sprite ad = new Sprite { rect = new Rect(0, 0, 300, 200) };
        sdk.PreloadHouseAd(ad, "https://ads.example/new-game");
        Release(button);
        Assert.True(panelRoot.activeSelf && readyItem.activeSelf && !notReadyItem.activeSelf);
        Assert.Same(ad, adImage.sprite);
        Assert.Equal(new Vector2(300, 200), adImage.rectTransform.sizeDelta);
        // Worked trace: "HouseAdNewsPanel " + keyword "Menu" + "ready:True" + "GameLink:" + the
        // preloaded link + " Clicked", with no separator between the keyword, the ready part and
        // the link part.
        Assert.Equal("HouseAdNewsPanel Menuready:TrueGameLink:https://ads.example/new-game Clicked", tracker.loggedEvents[0].category);
        openAd.onClick.Invoke();
        Assert.Equal("https://ads.example/new-game", Application.openedURL);
        closeAd.onClick.Invoke();
        Assert.False(panelRoot.activeSelf);
    }

    [Fact]
    public void InterstitialStateButtonFollowsAdReadinessAndShowsTheAd()
    {
        BuildSdk();
        GameObject available = null, notAvailable = null;
        Button show = null;
        InterstitialAdStateButton state = Build<InterstitialAdStateButton>(b =>
        {
            b.availableStateItems.Add(available = Child(b.gameObject, "Available"));
            b.noAvailableStateItems.Add(notAvailable = Child(b.gameObject, "NotAvailable"));
            show = b.gameObject.AddComponent<Button>();
            show.onClick.AddListener(b.ShowInterstitialAds);
        });
        // No ad is ready yet, so after a frame only the not-available items should be active.
        Engine.Step();
        Assert.True(!available.activeSelf && notAvailable.activeSelf);
        // Readiness is read on later frames, so the items only switch after the next Step.
        sdk.interstitialHouseAdReady = true;
        Engine.Step();
        Assert.True(available.activeSelf && !notAvailable.activeSelf);
        show.onClick.Invoke();
        // With auto-detect left at its default, the house ad is the kind chosen because it is the
        // one that was marked ready.
        Assert.Equal(new[] { SDKManager.InterstitialAdsType.InterstitialHouseAd }, sdk.shownAds);
        // After showing, the test expects the button to fall back to its not-available state on
        // the next frame.
        Engine.Step();
        Assert.True(!available.activeSelf && notAvailable.activeSelf);
    }

    [Fact]
    public void RemoveAdsPurchaseClosesAdsOnlyWhenPaid()
    {
        BuildSdk();
        int added = 0, tips = 0;
        PurchaseRemoveAdButton remove = Build<PurchaseRemoveAdButton>(b =>
        {
            b.purchaseId = "remove_ads";
            b.RemoveADAdditionAction.AddListener(() => added++);
            b.removeAdItemTipAction.AddListener(() => tips++);
            b.gameObject.AddComponent<Button>().onClick.AddListener(b.OnPurchaseClick);
        });
        Button click = remove.GetComponent<Button>();
        Engine.Step();
        Assert.True(remove.gameObject.activeSelf);
        // This first click has no paid purchase queued, so the ads stay open, no listener runs and
        // nothing is recorded as paid.
        click.onClick.Invoke();
        Assert.True(remove.gameObject.activeSelf && sdk.isAdmobInterstitialOpen && sdk.isAdmobBannerOpen && sdk.isHouseadOpen);
        Assert.Equal(0, added);
        Assert.Empty(sdk.paidItems);

        // Queues a successful result for the next purchase, which the second click consumes.
        sdk.PayNextPurchase();
        click.onClick.Invoke();
        Assert.Equal(new[] { "remove_ads" }, sdk.paidItems);
        Assert.Equal(1, added);
        Assert.False(sdk.isAdmobInterstitialOpen || sdk.isAdmobBannerOpen || sdk.isHouseadOpen);
        Assert.False(remove.gameObject.activeSelf);
        Engine.Run(0.45f);
        Assert.Equal(0, tips);
        Engine.Run(1f);
        Assert.Equal(1, tips);

        // Saved: a new SDK object and a new button still see the ads closed.
        UnityEngine.Object.Destroy(sdk.gameObject);
        Engine.Step();
        PurchaseRemoveAdButton later = Build<PurchaseRemoveAdButton>(b => { });
        Engine.Step();
        Assert.False(later.gameObject.activeSelf);
    }

    // Plays levels as the program does: the player's car reaches the end trigger.
    static void PlayLevels(DrivingScene scene, int count)
    {
        // Each message imitates one trigger contact between the car's collider and the end
        // trigger, counting as one finished level.
        for (int i = 0; i < count; i++)
            scene.end.SendMessage("OnTriggerEnter", scene.car.GetComponent<Collider>());
    }

    [Fact]
    public void FirstPurchaseRewardShowsAfterEnoughLevelsAndItsFirstShowRunsOncePerDevice()
    {
        DrivingScene scene = DrivingScene.Build();
        Engine.Step();
        PlayLevels(scene, 3);
        int shown = 0, shownAgain = 0;
        // The test waits 0.6 s of game time before checking, because the button decides whether to
        // show only after a delay.
        FirstPurchaseRewardButton reward = Build<FirstPurchaseRewardButton>(b => b.firstShowAction.AddListener(() => shown++));
        Engine.Run(0.6f);
        Assert.True(reward.gameObject.activeSelf);
        Assert.Equal(1, shown);
        // A second button on the same device is shown again, but its first-show action must not
        // run, because the first show was already recorded.
        FirstPurchaseRewardButton again = Build<FirstPurchaseRewardButton>(b => b.firstShowAction.AddListener(() => shownAgain++));
        Engine.Run(0.6f);
        Assert.True(again.gameObject.activeSelf);
        Assert.Equal(0, shownAgain);
    }

    [Fact]
    public void BannerTogglerLocksTheBannerWhileEnabled()
    {
        BuildSdk();
        // With both flags set, enabling adds the toggler's GameObject as a banner lock owner and
        // disabling removes it.
        BannerToggler toggler = Build<BannerToggler>(t => { t.autoLockBanner = true; t.autoUnLockBanner = true; });
        Assert.Equal(new[] { toggler.gameObject }, sdk.bannerLockOwners);
        toggler.gameObject.SetActive(false);
        Assert.Empty(sdk.bannerLockOwners);
    }

    [Fact]
    public void StoreAndSocialButtonsOpenTheirPages()
    {
        BuildSdk();
        app.appMarkDetailUrl = "market://details?id=com.example.driving";
        publisher.publisherMarkDetailUrl = "https://play.example/publisher";
        publisher.facebookWebsiteLink = "https://facebook.example/games";
        publisher.twitterWebsiteLink = "https://twitter.example/games";
        Release(Build<RatemeButton>(b => { }));
        Assert.Equal("market://details?id=com.example.driving", Application.openedURL);
        // Opening the rating page is also expected to turn off further rate-me prompts.
        Assert.True(app.IsRatemeDisabled);
        Release(Build<MoreGameButton>(b => { }));
        Assert.Equal("https://play.example/publisher", Application.openedURL);
        Release(Build<FaceBookButton>(b => { }));
        Assert.Equal("https://facebook.example/games", Application.openedURL);
        // Nothing in src/ or the SDK hands on to the Twitter link: a scene button calls it directly.
        Build<Button>(b => b.onClick.AddListener(publisher.OpenTwitterWebsite)).onClick.Invoke();
        Assert.Equal("https://twitter.example/games", Application.openedURL);
    }

    [Fact]
    public void VersionActionsRunOncePerDeviceForEachNameAndCode()
    {
        int first = 0, second = 0;
        // Both entries share the name "1.0" but differ in code; the name and code pair is the key,
        // so each one runs once.
        var actions = new List<AppVersionAction.VersionAction>
        {
            new AppVersionAction.VersionAction("1.0", "1", () => first++),
            new AppVersionAction.VersionAction("1.0", "2", () => second++),
        };
        AppVersionAction.VersionAction.CheckAndInvoke(actions);
        // The second call finds both pairs already recorded and runs neither.
        AppVersionAction.VersionAction.CheckAndInvoke(actions);
        Assert.Equal(1, first);
        Assert.Equal(1, second);
    }

    // Rules, branches and error paths

    [Fact]
    public void AnalyticsWithoutTrackerOnlyLogsAnErrorAndDisabledComponentsLogNothing()
    {
        BuildSdk(withTracker: false);
        AnalyticsEvent.LogItemShowEvent(AnalyticsEvent._flyGift);
        // With no tracker, the only effect is this exact error message; nothing else reaches the
        // error list.
        Assert.Equal(new[] { "Null Google Analytics Instance" }, errors);

        // A second SDK object is built, and the tracker field now points to its tracker, which
        // starts with no events.
        BuildSdk();
        Build<AnalyticsEvent>(a => a.sendAnalyticsEvnet = false).LogAnalyticsEvent("Off");
        AnalyticsEvent.CheckLogEvent((AnalyticsEvent)null, () => AnalyticsEvent.LogEvent("Null item"));
        Assert.Empty(tracker.loggedEvents);
        Assert.Single(errors);
    }

    [Fact]
    public void AnalyticsCategoriesSkipEmptyWordsAndJoinGameModeMenuWithoutSpace()
    {
        // Worked example: the empty string and null are dropped, and the remaining words are
        // joined with single spaces.
        Assert.Equal("Unlock Map", AnalyticsEvent.InfoBuilder("Unlock", "", null, "Map"));
        BuildSdk();
        AnalyticsEvent.LogUnlockGameModeShowMenu("Drift", AnalyticsEvent._byWatchAd);
        // "GameMode" and "Drift" are joined with no space, while the other words keep their
        // spaces.
        Assert.Equal("GameModeDrift ByWatch Ad Show Menu", tracker.loggedEvents[0].category);
    }

    [Fact]
    public void HouseAdPanelWithoutAdOpensMoreGamesOrShowsNotReadyItemsAndRunsCloseCallback()
    {
        BuildSdk();
        // The publisher ID is put into the developer-page URL that the more-games fallback opens.
        publisher.AndroidPublisherID = "1234";
        BuildPanel();
        Engine.Step();
        bool closed = false;
        // No ad is preloaded and showMoreGamesWhileNoReady defaults to true. The expected result
        // is the more-games page, a hidden panel, no event and a callback that runs at once.
        InterstitalHouseAdPanel.Show("Garage", () => closed = true);
        Assert.Equal("https://play.google.com/store/apps/dev?id=1234", Application.openedURL);
        Assert.False(panelRoot.activeSelf);
        Assert.Empty(tracker.loggedEvents);
        Assert.True(closed);

        closed = false;
        InterstitalHouseAdPanel.Show("", () => closed = true, showMoreGamesWhileNoReady: false);
        Assert.True(panelRoot.activeSelf && !readyItem.activeSelf && notReadyItem.activeSelf);
        Assert.Equal("HouseAdNewsPanel Garageready:FalseGameLink: Clicked", tracker.loggedEvents[0].category);
        closeAd.onClick.Invoke();
        Assert.True(closed);
        Assert.False(panelRoot.activeSelf);
        Assert.Empty(errors);
    }

    [Fact]
    public void HouseAdPanelShownBeforeStartStaysShownAndMissingPanelOnlyLogsAnError()
    {
        BuildSdk();
        // Without a panel in the scene, the button's release is expected to log one error and open
        // no URL.
        Release(Build<InterstitalHouseAdPanelButton>(b => { }));
        Assert.Single(errors);
        Assert.StartsWith("Null InterstitalHouseAdPanel", errors[0]);
        Assert.Null(Application.openedURL);

        BuildPanel();
        sdk.PreloadHouseAd(new Sprite(), "https://ads.example/early");
        InterstitalHouseAdPanel.Show();
        Engine.Step();
        Assert.True(panelRoot.activeSelf);
    }

    [Fact]
    public void InterstitialStateButtonWithItsOwnTypeIgnoresOtherKinds()
    {
        BuildSdk();
        GameObject available = null;
        InterstitialAdStateButton state = Build<InterstitialAdStateButton>(b =>
        {
            // With auto-detect off, only the fixed kind's readiness counts; the plain interstitial
            // being ready neither shows the available items nor lets ShowInterstitialAds show
            // anything.
            b.autoDetectAdStateAndChangeType = false;
            b.adType = SDKManager.InterstitialAdsType.FullScreenInterstitialHouseAd;
            b.availableStateItems.Add(available = Child(b.gameObject, "Available"));
        });
        sdk.interstitialAdReady = true;
        Engine.Step();
        Assert.False(available.activeSelf);
        state.ShowInterstitialAds();
        Assert.Empty(sdk.shownAds);
        sdk.fullScreenInterstitialHouseAdReady = true;
        Engine.Step();
        Assert.True(available.activeSelf);
        state.ShowInterstitialAds();
        Assert.Equal(new[] { SDKManager.InterstitialAdsType.FullScreenInterstitialHouseAd }, sdk.shownAds);
    }

    [Fact]
    public void RemoveAdButtonHidesWhenAnyAdKindItRemovesIsClosed()
    {
        BuildSdk();
        // Only the banner is closed, so the button that removes every kind hides, while the one
        // that keeps the banner has no closed kind of its own and stays visible.
        sdk.CloseAdMobeBannerAllTheTime();
        PurchaseRemoveAdButton all = Build<PurchaseRemoveAdButton>(b => { });
        PurchaseRemoveAdButton keepBanner = Build<PurchaseRemoveAdButton>(b => b.removeBannerAd = false);
        Engine.Step();
        Assert.False(all.gameObject.activeSelf);
        Assert.True(keepBanner.gameObject.activeSelf);
    }

    [Fact]
    public void FirstPurchaseRewardHiddenBeforeEnoughLevelsOrAfterAPurchase()
    {
        DrivingScene scene = DrivingScene.Build();
        Engine.Step();
        PlayLevels(scene, 2);
        int shown = 0;
        FirstPurchaseRewardButton early = Build<FirstPurchaseRewardButton>(b => b.firstShowAction.AddListener(() => shown++));
        Engine.Run(0.6f);
        Assert.False(early.gameObject.activeSelf);

        PlayLevels(scene, 1);
        // The third level now meets the level count, but a paid purchase on the same device is
        // expected to keep the reward hidden and its first-show action from running.
        scene.sdk.PayNextPurchase();
        PurchaseRemoveAdButton remove = Build<PurchaseRemoveAdButton>(b => b.purchaseId = "remove_ads");
        remove.OnPurchaseClick();
        FirstPurchaseRewardButton bought = Build<FirstPurchaseRewardButton>(b => b.firstShowAction.AddListener(() => shown++));
        Engine.Run(0.6f);
        Assert.False(bought.gameObject.activeSelf);
        Assert.Equal(0, shown);
    }

    [Fact]
    public void BannerTogglerFlagsLockAndUnlockSeparately()
    {
        BuildSdk();
        // lockOnly locks on enable but never unlocks, so it stays an owner after being disabled;
        // neither never locks, even when it is re-enabled.
        BannerToggler lockOnly = Build<BannerToggler>(t => t.autoLockBanner = true);
        BannerToggler neither = Build<BannerToggler>(t => { });
        neither.gameObject.SetActive(false);
        neither.gameObject.SetActive(true);
        lockOnly.gameObject.SetActive(false);
        Assert.Equal(new[] { lockOnly.gameObject }, sdk.bannerLockOwners);
    }

    [Fact]
    public void StorePagesFallBackToBundleIdPublisherIdAndPublisherName()
    {
        BuildSdk();
        publisher.AndroidPublisherID = "1234";
        publisher.AndroidPublisherName = "Example Games";
        RatemeButton.ShowGameRatePage();
        // AppInfos was left without a detail URL, so the rating page falls back to a market URL
        // built from the bundle identifier.
        Assert.Equal("market://details?id=" + Application.bundleIdentifier, Application.openedURL);
        MoreGameButton.OpenMoreGames(true);
        Assert.Equal("https://play.google.com/store/apps/dev?id=1234", Application.openedURL);
        // Once the ID is empty, the more-games link falls back to a store search by publisher
        // name.
        publisher.AndroidPublisherID = "";
        MoreGameButton.OpenMoreGames(true);
        Assert.Equal("market://search?q=pub:Example Games", Application.openedURL);
    }

    [Fact]
    public void VersionActionThatThrowsIsLoggedAndNotRetriedAndANewCodeRunsAgain()
    {
        int runs = 0;
        var failing = new List<AppVersionAction.VersionAction> { new AppVersionAction.VersionAction("1.0", "3", () => { runs++; throw new InvalidOperationException("boom"); }) };
        AppVersionAction.VersionAction.CheckAndInvoke(failing);
        AppVersionAction.VersionAction.CheckAndInvoke(failing);
        Assert.Equal(1, runs);
        Assert.Contains("VersionAction (1.0:3) exception Invoke Addition Action : boom", logs);
        // A new name with the same code "3" is a different pair, so its action runs.
        AppVersionAction.VersionAction.CheckAndInvoke(new List<AppVersionAction.VersionAction> { new AppVersionAction.VersionAction("1.1", "3", () => runs++) });
        Assert.Equal(2, runs);
    }
}
