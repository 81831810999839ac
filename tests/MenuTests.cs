/*
 * Runs the game's menu and UI behaviours in a simulated engine and checks them. Each test builds
 * its objects inside an Engine.Load callback, advances time with Engine.Step or Engine.Run, and
 * then asserts on transforms, colours, texts, static settings or PlayerPrefs. The UITween tests
 * drive tweens only through static calls keyed by a name (ShowTween, HideTween, the SetTween
 * jumps, GetIsTweening), so every tween that shares a name acts as one group. The other tests
 * cover a fade-to-black canvas, a money counter, a pausing tip, cycling and typed text, a floating
 * reward label, sound toggles, a remove-ad button, a promotion icon and a daily bonus menu. Shared
 * static state such as TimeManager.scale, the user's money and PersistentAudioSettings is set
 * before loading wherever a test depends on it.
 */
using DarkTonic.MasterAudio;
using milaTor.Widget;
using PromotSystem;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;
using static UITween.UITweenType;

/// <summary>
/// Each fact builds its own objects and reads results back after stepping time. The static helpers
/// below only create objects and compare vectors.
/// </summary>
public class MenuTests : EngineTest
{
    static Vector3 V(float x, float y, float z = 0) { return new Vector3(x, y, z); }

    /// <summary>
    /// Compares the length of the difference vector, not each component. With the default 0.01, an
    /// error of (0, 0.006, 0.006) has a length of about 0.0085 and passes.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual, float tolerance = 0.01f)
    {
        Assert.True((expected - actual).magnitude < tolerance, "expected " + expected + ", got " + actual);
    }

    // A UITween on its own object, as a menu in the scene holds it (call inside Engine.Load).
    static UITween Tween(string name, UITween.UITweenType type, float time = 0.5f)
    {
        UITween t = Make<UITween>(name);
        // tweenName is the key that the static UITween calls match, so tweens made with the same
        // name start, stop and jump together.
        t.tweenName = name;
        t.tweenType = type;
        // Show and hide share one duration, 0.5 s by default. The halfway checks at 0.25 s and the
        // finished checks at 0.55 s depend on that value.
        t.showTime = t.hideTime = time;
        return t;
    }

    // A new object with component T, under parent when given.
    static T Make<T>(string name, GameObject parent = null) where T : Component
    {
        T c = new GameObject(name).AddComponent<T>();
        // The object is parented only when a parent is passed. Otherwise it stays at the scene
        // root.
        if (parent != null) c.transform.SetParent(parent.transform);
        return c;
    }

    /// <summary>
    /// The manager holds just the given panel in its panels array. Whatever panel a test expects to
    /// open or close is therefore the only one the manager can act on.
    /// </summary>
    static WidgetManager Widgets(GameObject panel)
    {
        WidgetManager m = Make<WidgetManager>("Widgets");
        m.panels = new[] { panel };
        return m;
    }

    /// <summary>
    /// One ShowTween call drives seven tweens of the same name. They cover anchored position, local
    /// position, scale, rotation, rect size, Image colour and SpriteRenderer colour.
    /// </summary>
    [Fact]
    public void Tween_ShowAndHidePlayEveryTweenOfTheName()
    {
        GameObject panel = null;
        UITween pos = null, local = null, scale = null, rot = null, size = null, col = null, sprite = null;
        Engine.Load(() =>
        {
            panel = new GameObject("Panel");
            // The root starts inactive, so the assertion right after ShowTween proves that showing
            // activates rootTarget before any time passes.
            panel.SetActive(false);
            pos = Tween("menu", uiPosition);
            pos.showStartPosition = V(0, -500);
            pos.hidePosition = V(0, 500);
            pos.rootTarget = panel;
            // With hideActive false, a finished hide leaves the root target inactive, as the last
            // assertion checks.
            pos.hideActive = false;
            local = Tween("menu", uiPosition);
            local.isTransfromPosition = true;
            local.showTargetPosition = V(100, 0);
            scale = Tween("menu", uiScale);
            scale.showTargetScale = Vector3.one;
            rot = Tween("menu", uiRotate);
            rot.showTargetAngle = V(0, 0, 90);
            size = Tween("menu", uiRectTransfrom);
            size.showTargetSize = new Vector2(200, 100);
            col = Tween("menu", uiColor);
            // A colour tween needs a graphic on its object: an Image here, and a SpriteRenderer
            // together with isSprite for the second colour tween.
            col.gameObject.AddComponent<Image>();
            col.showTargetColor = Color.white;
            sprite = Tween("menu", uiColor);
            sprite.gameObject.AddComponent<SpriteRenderer>();
            sprite.isSprite = true;
            sprite.showTargetColor = Color.red;
        });
        // One frame runs after loading so the new components are started before the first
        // ShowTween.
        Engine.Step();

        UITween.ShowTween("menu");
        Assert.True(panel.activeSelf);
        // At 0.25 s of a 0.5 s show from -500 to 0, the position should sit near -250. The 1-unit
        // tolerance allows for rounding in the frame step.
        Engine.Run(0.25f);
        Assert.True(UITween.GetIsTweening("menu"));
        Near(V(0, -250), pos.GetRectTrandform().anchoredPosition3D, 1f);
        // A total of 0.55 s is past the 0.5 s end, so every tween of the name has stopped at its
        // show target.
        Engine.Run(0.3f);
        Assert.False(UITween.GetIsTweening("menu"));
        Near(Vector3.zero, pos.transform.localPosition);
        Near(V(100, 0), local.transform.localPosition);
        Near(Vector3.one, scale.transform.localScale);
        Near(V(0, 0, 90), rot.transform.localEulerAngles);
        Near(V(200, 100), (Vector3)size.GetRectTrandform().sizeDelta);
        Assert.Equal(Color.white, col.GetImage().color);
        Assert.Equal(Color.red, sprite.GetSpriteRender().color);

        // The hide also lasts 0.5 s. The position ends at hidePosition and the scale ends at zero,
        // which is the hide scale when none is set.
        UITween.HideTween("menu");
        Engine.Run(0.55f);
        Near(V(0, 500), pos.transform.localPosition);
        Near(Vector3.zero, scale.transform.localScale);
        Assert.False(panel.activeSelf);
    }

    [Fact]
    public void Tween_RelativeTargetDelayYoyoLoopsAndCurveEase()
    {
        UITween rel = null, loops = null, curve = null;
        Engine.Load(() =>
        {
            rel = Tween("fx", uiScale);
            // With isRelated, the target is added to the current value and the start value is not
            // applied. A scale of 2 plus a target of 1 ends at 3, and the 5 is never used.
            rel.transform.localScale = V(2, 2, 2);
            rel.showStartScale = V(5, 5, 5);
            rel.showTargetScale = Vector3.one;
            rel.isRelated = true;
            loops = Tween("fx", uiPosition);
            loops.showTargetPosition = V(100, 0);
            // The timeline is a 0.5 s delay, then a Yoyo of two loops: 0.5 s out to 100 and 0.5 s
            // back to 0. The tween finishes 1.5 s after the show.
            loops.showDelayTime = 0.5f;
            loops.showLoopTime = 2;
            loops.showLoopType = DG.Tweening.LoopType.Yoyo;
            curve = Tween("fx", uiPosition, 1f);
            curve.showTargetPosition = V(100, 0);
            curve.useShowAnmation = true;
            curve.showAnimationCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(0.5f, 1), new Keyframe(1, 1));
        });
        // The position is set outside Load. The next assertion then shows that ShowTween snaps an
        // absolute tween to its start value of zero, dropping the -7.
        loops.transform.localPosition = V(-7, 0);
        Engine.Step();
        UITween.ShowTween("fx");
        Near(Vector3.zero, loops.transform.localPosition);  // absolute: snapped to the start value
        Engine.Run(0.4f);
        Near(Vector3.zero, loops.transform.localPosition);  // still in its delay
        Engine.Run(0.1f);
        // At 0.5 s of this 1 s tween, the curve has already reached 1, so the position is 100. A
        // linear ease would give 50.
        Near(V(100, 0), curve.transform.localPosition, 0.5f);  // curve, not linear (50)
        Engine.Run(0.25f);
        // 0.75 s is halfway through the first 0.5 s leg after the delay. At 1.25 s the tween is
        // halfway back, which is why 50 is expected both times.
        Near(V(50, 0), loops.transform.localPosition, 1f);
        Engine.Run(0.5f);
        Near(V(50, 0), loops.transform.localPosition, 1f);  // on its way back
        Assert.True(loops.isTweening);
        // At 1.55 s both legs are done and the position is back at zero.
        Engine.Run(0.3f);
        Assert.False(loops.isTweening);
        Near(Vector3.zero, loops.transform.localPosition);
        Near(V(3, 3, 3), rel.transform.localScale);
    }

    [Fact]
    public void Tween_FinishedShowOrHideChainsTheNextNameOnlyWhenAsked()
    {
        UITween first = null, second = null, quiet = null;
        Engine.Load(() =>
        {
            first = Tween("first", uiScale, 0.2f);
            // Chaining happens only with useTweenOverCall. The quiet tween names the same next
            // tween without that flag, and the first check shows nothing starts.
            first.useTweenOverCall = true;
            first.ShowOverNextIDToPlayer = "second";
            first.HideOverNextIDToPlayer = "second";
            // HideOverIsUseShow false makes a finished hide play the next name's hide, not its
            // show. The next check reads second.isHide.
            first.HideOverIsUseShow = false;
            // The first hide ends at 0.2 s and its chained hide starts 0.5 s later, at 0.7 s. That
            // is why "second" is idle at 0.25 s and running at 0.75 s.
            first.HideOverNextIDToPlayerDelay = 0.5f;
            second = Tween("second", uiScale, 1f);
            quiet = Tween("quiet", uiScale, 0.2f);
            quiet.ShowOverNextIDToPlayer = "second";
        });
        Engine.Step();
        UITween.ShowTween("quiet");
        Engine.Run(0.3f);
        Assert.False(UITween.GetIsTweening("second"));

        UITween.ShowTween("first");
        Engine.Run(0.25f);
        Assert.True(UITween.GetIsTweening("second"));
        Assert.True(second.isShow);

        // The 1 s show that "second" began earlier would still be running. Stopping it first
        // ensures the later checks see only the chained hide.
        UITween.SetTweenTarget("second");
        UITween.HideTween("first");
        Engine.Run(0.25f);
        Assert.False(UITween.GetIsTweening("second"));
        Engine.Run(0.5f);
        Assert.True(UITween.GetIsTweening("second"));
        Assert.True(second.isHide);

        // The show is interrupted 0.1 s in by a 0.2 s hide. At 0.15 s into the hide it must still
        // be running, so the stopped show does not end it.
        UITween.ShowTween("first");
        Engine.Run(0.1f);
        UITween.HideTween("first");
        Engine.Run(0.15f);
        Assert.True(first.isTweening);  // the stopped show does not end the hide
    }

    [Fact]
    public void Tween_SetJumpsStopTheTween_DisabledAndUnnamedAreSkipped()
    {
        GameObject panel = null;
        UITween jump = null, off = null, unnamed = null;
        Engine.Load(() =>
        {
            panel = new GameObject("Panel");
            jump = Tween("jump", uiPosition);
            jump.showStartPosition = V(0, -100);
            jump.hidePosition = V(0, 100);
            jump.rootTarget = panel;
            jump.hideActive = false;
            off = Tween("jump", uiPosition);
            off.showStartPosition = V(0, -100);
            unnamed = Tween("", uiPosition);
            unnamed.showStartPosition = V(0, -100);
        });
        // The tween is disabled after loading but before the first frame. The checks at the start
        // and end of the test show it is never moved by name.
        off.enabled = false;
        Engine.Step();

        UITween.ShowTween("jump");
        // A tween with an empty name is not reached even when the empty string is passed.
        UITween.ShowTween("");
        Engine.Run(0.1f);
        Near(Vector3.zero, off.transform.localPosition);
        Near(Vector3.zero, unnamed.transform.localPosition);

        // SetTweenTarget jumps the group to its show target and stops it. The extra frame proves
        // nothing moves afterwards and the root stays active.
        UITween.SetTweenTarget("jump");
        Assert.False(UITween.GetIsTweening("jump"));
        Engine.Step();
        Near(Vector3.zero, jump.transform.localPosition);  // the tween was stopped
        Assert.True(panel.activeSelf);
        // SetTweenHide jumps to hidePosition and applies hideActive at once, with no time passing.
        UITween.SetTweenHide("jump");
        Near(V(0, 100), jump.transform.localPosition);
        Assert.False(panel.activeSelf);
        // SetTweenShow jumps to showStartPosition. The disabled tween of the same name still stays
        // at zero.
        UITween.SetTweenShow("jump");
        Near(V(0, -100), jump.transform.localPosition);
        Near(Vector3.zero, off.transform.localPosition);
    }

    [Fact]
    public void Tween_SetJumpsReachEveryTweenOfTheNameWhenARootCloses()
    {
        // The same check runs once for each of the three jump calls, each with a fresh name such
        // as "set0".
        System.Action<string>[] sets = { UITween.SetTweenShow, UITween.SetTweenTarget, UITween.SetTweenHide };
        for (int i = 0; i < sets.Length; i++)
        {
            GameObject panel = null;
            UITween after = null;
            Engine.Load(() =>
            {
                panel = new GameObject("Panel");
                // One tween of the group sits inside the panel that the next tween closes. Another
                // is made after the closing one.
                Tween("set" + i, uiScale).transform.SetParent(panel.transform);
                UITween closer = Tween("set" + i, uiScale);
                closer.rootTarget = panel;
                // Both active flags are false, so the panel ends inactive whichever of the three
                // jumps is used.
                closer.showActive = closer.hideActive = false;
                after = Tween("set" + i, uiScale);
                // All three scale values are 2. Whichever jump runs, the tween made after the
                // closer must reach scale 2, which shows the jump continues past the closed root.
                after.showStartScale = after.showTargetScale = after.hideScale = V(2, 2, 2);
            });
            Engine.Step();
            sets[i]("set" + i);
            Assert.False(panel.activeSelf);
            Near(V(2, 2, 2), after.transform.localScale);
        }
    }

    /// <summary>
    /// Timeline from startBlack: action fires at once and sortingOrder becomes 2. The fade reaches
    /// full black by about 1.05 s. startaction1 fires between 1.45 s and 1.55 s. The fade back to
    /// clear ends by 2.05 s, when endaction fires and sortingOrder becomes -2.
    /// </summary>
    [Fact]
    public void BlackCanvas_FadesToBlackWaitsAndBack()
    {
        BlackCanvas black = null;
        Image image = null;
        Canvas canvas = null;
        Engine.Load(() =>
        {
            canvas = Make<Canvas>("BlackCanvas");
            image = canvas.gameObject.AddComponent<Image>();
            image.color = Color.clear;
            black = canvas.gameObject.AddComponent<BlackCanvas>();
        });
        Engine.Step();
        int began = 0, clearing = 0, ended = 0;
        black.action = () => began++;
        black.startaction1 = () => clearing++;
        black.endaction = () => ended++;

        black.startBlack();
        Assert.Equal(new[] { 1, 2 }, new[] { began, canvas.sortingOrder });
        Engine.Run(0.5f);
        Assert.InRange(image.color.a, 0.1f, 0.99f);
        Engine.Run(0.55f);
        Assert.Equal(1f, image.color.a, 3);
        Engine.Run(0.4f);
        Assert.Equal(0, clearing);
        Engine.Run(0.1f);
        Assert.Equal(new[] { 1, 0 }, new[] { clearing, ended });
        Engine.Run(0.5f);
        Assert.Equal(0f, image.color.a, 3);
        Assert.Equal(new[] { 1, -2 }, new[] { ended, canvas.sortingOrder });

        // After clearActions, a full 2.1 s cycle still changes the sorting order, but none of the
        // three counters rises.
        black.clearActions();
        black.startBlack();
        Assert.Equal(2, canvas.sortingOrder);
        Engine.Run(2.1f);
        Assert.Equal(new[] { 1, 1, 1 }, new[] { began, clearing, ended });  // the dropped actions stay silent
        Assert.Equal(-2, canvas.sortingOrder);
    }

    /// <summary>
    /// Builds a Text with a moneyShow that writes into it, and returns the Text for the tests to
    /// read.
    /// </summary>
    static Text MoneyText()
    {
        Text text = null;
        Engine.Load(() => (text = Make<Text>("Money")).gameObject.AddComponent<moneyShow>().text = text);
        return text;
    }

    [Fact]
    public void Money_ShowsAtOnceThenCountsUpWithSound()
    {
        Text text = MoneyText();
        // The starting balance of 1000 appears within 0.55 s with no counting sound.
        Engine.Run(0.55f);
        Assert.Equal("1000", text.text);
        Assert.Empty(MasterAudio.playedSounds);

        // Raising the balance to 1600 starts a count that is partway after 1 s and plays
        // "GetReward" once. The count finishes by 1.6 s.
        Main.Sington().GetUserData().money = 1600;
        Engine.Run(1f);
        Assert.InRange(int.Parse(text.text), 1001, 1599);
        Assert.Equal(new[] { "GetReward" }, MasterAudio.playedSounds);
        Engine.Run(0.6f);
        Assert.Equal("1600", text.text);
    }

    [Fact]
    public void Money_CountsWhilePaused_AndAChangeMidCountComesNextPoll()
    {
        // Time is paused, but the counter still runs. Time.time stays 0 to the end, so the
        // counting does not follow scaled game time.
        TimeManager.scale = 0f;
        Text text = MoneyText();
        Engine.Run(0.55f);
        Main.Sington().GetUserData().money = 1200;
        Engine.Run(0.7f);
        // This change arrives while the count to 1200 is running. The count does not jump toward
        // 2000 yet, and reaches 2000 only within the following 2 s.
        Main.Sington().GetUserData().money = 2000;
        Engine.Run(0.6f);
        Assert.InRange(int.Parse(text.text), 1001, 1200);  // the count to 1200 goes on
        Engine.Run(2f);
        Assert.Equal("2000", text.text);
        Assert.Equal(0f, Time.time);

        Main.Sington().GetUserData().money = 2500;
        Engine.Run(0.7f);
        // Turning the text off and on mid-count shows the current balance at once.
        text.gameObject.SetActive(false);  // the panel closes mid-count
        text.gameObject.SetActive(true);
        Assert.Equal("2500", text.text);
        Main.Sington().GetUserData().money = 2600;
        Engine.Run(2f);
        Assert.Equal("2600", text.text);
    }

    [Fact]
    public void Tip_PausesAndClosesOnATapAfterOneSecond()
    {
        Tip tip = null;
        Engine.Load(() => tip = Make<Tip>("Tip"));
        Engine.Step();
        // Starting the tip sets TimeManager.scale to zero.
        Assert.Equal(0f, TimeManager.scale);
        // A tap in the first second is ignored, so the tip still exists. The check against null
        // relies on Unity's == treating a destroyed object as null.
        Input.PressMouseButton(0);
        Engine.Step();
        Assert.True(tip != null);
        Engine.Run(1f);
        // A tap after 1 s destroys the tip and restores a time scale of 1.
        Input.PressMouseButton(0);
        Engine.Step();
        Assert.True(tip == null);
        Assert.Equal(1f, TimeManager.scale);
    }

    [Fact]
    public void ChangeTextAndTextAnimation_ShowTheirStrings()
    {
        Text change = null, typed = null;
        Engine.Load(() =>
        {
            change = Make<Text>("Hints");
            change.gameObject.AddComponent<ChangeText>().strs = new[] { "A", "B", "C" };
            typed = Make<Text>("Typed");
            TextAnimation t = typed.gameObject.AddComponent<TextAnimation>();
            t.item = typed;
            t.tipInfo = "HELLO";
            t.endValue = 5;
        });
        Engine.Step();
        // The first hint may be any of the three strings. The test records its index so it can
        // predict the next one.
        int first = System.Array.IndexOf(new[] { "A", "B", "C" }, change.text);
        Assert.True(first >= 0);
        // The hint starts nearly transparent and is fully opaque by 0.85 s.
        Assert.True(change.color.a < 0.2f);
        Engine.Run(0.45f);
        // The typed text grows letter by letter, "HE" at 0.45 s and "HELL" at 0.85 s. By 1.25 s it
        // has wrapped back to "H".
        Assert.Equal("HE", typed.text);
        Engine.Run(0.4f);
        Assert.Equal("HELL", typed.text);
        Assert.Equal(1f, change.color.a, 3);
        Engine.Run(0.4f);
        Assert.Equal("H", typed.text);  // loops
        Engine.Run(0.8f);
        // By 2.05 s the hint has moved to the next string, wrapping from the third to the first,
        // and is fading again.
        Assert.Equal(new[] { "A", "B", "C" }[(first + 1) % 3], change.text);
        Assert.True(change.color.a < 0.5f);
    }

    [Fact]
    public void GetRewardAnim_FloatsACopyUpFadesAndDestroysIt()
    {
        GetRewardAnim anim = null;
        GameObject label = null, canvas = null;
        Engine.Load(() =>
        {
            canvas = new GameObject("Canvas");
            // The label is a child of the canvas and starts inactive. The copy made by PlayAnim
            // becomes the canvas's second child.
            label = Make<Text>("Reward", canvas).gameObject;
            label.transform.localPosition = V(10, 100);
            label.SetActive(false);
            anim = canvas.AddComponent<GetRewardAnim>();
            anim.targetText = label.transform;
            anim.animTime = 1f;
        });
        Engine.Step();
        anim.PlayAnim();
        Transform copy = canvas.transform.GetChild(1);
        Assert.True(copy.gameObject.activeSelf);
        Engine.Run(0.4f);
        // The copy rises from y 100 toward 120. At 0.4 s of a 1 s animation it is strictly between
        // the two.
        Assert.InRange(copy.position.y, 100.5f, 119.5f);
        Engine.Run(0.45f);
        // By 0.85 s the copy has arrived at (10, 120) while its CanvasGroup is still partly faded.
        Near(V(10, 120), copy.position);
        Assert.InRange(copy.GetComponent<CanvasGroup>().alpha, 0.01f, 0.99f);
        // By 1.05 s the copy is destroyed, and the original label stays inactive throughout.
        Engine.Run(0.2f);
        Assert.True(copy == null);
        Assert.False(label.activeSelf);

        // The second copy starts 0.3 s before a third. After 1.4 s the earlier copy is gone on its
        // own schedule and only the label remains.
        anim.PlayAnim();
        Transform early = canvas.transform.GetChild(1);
        Engine.Run(0.3f);
        anim.PlayAnim();
        Engine.Run(1.1f);
        Assert.True(early == null);  // a second play leaves the first copy its own fade
        Assert.Equal(1, canvas.transform.childCount);
    }

    [Fact]
    public void SoundSetting_SwitchesVolumesAndAudioSources_BackClosesThePanel()
    {
        // The saved volumes are zero, so opening the panel must show both toggles off and disable
        // the audio sources.
        PersistentAudioSettings.MixerVolume = 0f;  // saved off
        PersistentAudioSettings.MusicVolume = 0f;
        GameObject panel = null;
        WidgetManager widgets = null;
        Toggle music = null, sound = null;
        Button back = null;
        AudioSource[] sources = null;
        Engine.Load(() =>
        {
            panel = new GameObject("SettingPanel");
            panel.SetActive(false);
            widgets = Widgets(panel);
            SoundSetting setting = panel.AddComponent<SoundSetting>();
            setting.music = music = Make<Toggle>("Music", panel);
            setting.sound = sound = Make<Toggle>("Sound", panel);
            back = Make<Button>("Back", panel);
            // The listeners are wired here so that setting isOn or invoking the click reaches the
            // SoundSetting handlers.
            music.onValueChanged.AddListener(setting.OnMusic);
            sound.onValueChanged.AddListener(setting.OnSound);
            back.onClick.AddListener(setting.OnBack);
            SoundOpenClose car = Make<SoundOpenClose>("Car");
            // One source sits on the object carrying SoundOpenClose and one on its child. The
            // asserts expect both to follow the sound toggle.
            sources = new[] { car.gameObject.AddComponent<AudioSource>(), Make<AudioSource>("Engine", car.gameObject) };
        });
        // Pushes ShopPanle, which opens the manager's only panel.
        widgets.Push(WidgetName.ShopPanle, true);
        Engine.Step();
        Assert.False(music.isOn);
        Assert.False(sound.isOn);
        Assert.All(sources, a => Assert.False(a.enabled));

        // The sound toggle sets MixerVolume to 1 or 0 and enables or disables both sources to
        // match. The music toggle sets MusicVolume.
        sound.isOn = true;
        Assert.Equal(1f, PersistentAudioSettings.MixerVolume);
        Assert.All(sources, a => Assert.True(a.enabled));
        sound.isOn = false;
        Assert.Equal(0f, PersistentAudioSettings.MixerVolume);
        Assert.All(sources, a => Assert.False(a.enabled));
        music.isOn = true;
        Assert.Equal(1f, PersistentAudioSettings.MusicVolume);

        back.onClick.Invoke();
        Assert.False(panel.activeSelf);
    }

    [Fact]
    public void RemoveAdButton_OpensTheShopWhileInterstitialsAreOpen()
    {
        GameObject shop = null;
        RemoveAdButton open = null, closed = null;
        Engine.Load(() =>
        {
            shop = new GameObject("ShopPanel");
            shop.SetActive(false);
            Widgets(shop);
            open = Make<Image>("RemoveAd").gameObject.AddComponent<RemoveAdButton>();
        });
        // Time is paused before the first frame. The button's tap must set the scale back to 1 as
        // it opens the shop.
        TimeManager.scale = 0f;
        Engine.Step();
        // While interstitials are open, the button is drawn white.
        Assert.Equal(Color.white, open.GetComponent<Image>().color);
        open.OnPointerUp(new PointerEventData(null));
        Assert.Equal(1f, TimeManager.scale);
        Assert.True(shop.activeSelf);

        // The OnPanelBack notification closes the opened shop.
        NotificationCenter.DefaultCenter.PostNotification(null, "OnPanelBack");
        Assert.False(shop.activeSelf);
        SDKManager.Instance().CloseAdMobeInterstitialAllTheTime();
        TimeManager.scale = 0f;
        // A new button is loaded after interstitials are closed and is checked after one frame.
        Engine.Load(() => closed = Make<Image>("RemoveAd2").gameObject.AddComponent<RemoveAdButton>());
        Engine.Step();
        // The new button is greyed to 0.5, and its tap neither resumes time nor opens the shop.
        Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 1f), closed.GetComponent<Image>().color);
        closed.OnPointerUp(new PointerEventData(null));
        Assert.Equal(0f, TimeManager.scale);
        Assert.False(shop.activeSelf);
    }

    /// <summary>
    /// Builds the promotion manager, the two alternative objects and an icon UiAnimation under the
    /// promoted one. The icon uses the given loop mode and a 2 s timeDuration. A 0.2 s "yojoShake"
    /// rotate tween is added.
    /// </summary>
    static MoreGameAnimation BuildMoreGames(UiAnimation.LopExeMode mode)
    {
        MoreGameAnimation more = null;
        Engine.Load(() =>
        {
            Make<PromotSystemManagers>("Promot");
            more = Make<MoreGameAnimation>("MoreGames");
            more.hasObject = new GameObject("HasPromote");
            more.noObject = new GameObject("NoPromote");
            more.yoAnimation = Make<UiAnimation>("Icon", more.hasObject);
            more.yoAnimation.loop = mode;
            more.timeDuration = 2f;
            Tween("yojoShake", uiRotate, 0.2f).showTargetAngle = V(0, 0, 10);
        });
        return more;
    }

    [Fact]
    public void MoreGames_PlaysItsAnimationWhilePromotedThenShakes()
    {
        MoreGameAnimation more = BuildMoreGames(UiAnimation.LopExeMode.One);
        Transform icon = more.yoAnimation.transform;
        Engine.Run(0.5f);
        // Before promotion is enabled, only the non-promoted object shows and the shake is idle.
        Assert.False(more.hasObject.activeSelf);
        Assert.True(more.noObject.activeSelf);
        Assert.False(UITween.GetIsTweening("yojoShake"));

        PromotSystemManagers.Instance().enablePromot = true;
        // Time is paused, yet the switch to the promoted object and the icon animation still run.
        TimeManager.scale = 0f;
        Engine.Step();
        Assert.False(more.noObject.activeSelf);
        Engine.Run(0.25f);
        // The icon punches above scale 1.1 and is back at 1 by 0.55 s, when the shake has started.
        Assert.True(icon.localScale.x > 1.1f);
        Engine.Run(0.3f);
        Near(Vector3.one, icon.localScale);
        Assert.True(UITween.GetIsTweening("yojoShake"));
        Engine.Run(1f);
        Near(Vector3.one, icon.localScale);
        // By 2.85 s after enabling, the icon punches again.
        Engine.Run(1.3f);
        Assert.True(icon.localScale.x > 1.05f);
    }

    [Fact]
    public void MoreGames_LoopModeEndsThePlayAfterHalfASecond()
    {
        Transform icon = BuildMoreGames(UiAnimation.LopExeMode.Loop).yoAnimation.transform;
        PromotSystemManagers.Instance().enablePromot = true;
        // In Loop mode the shake is still idle at 0.4 s and running by 0.55 s, while the icon
        // keeps punching.
        Engine.Run(0.4f);
        Assert.False(UITween.GetIsTweening("yojoShake"));
        Engine.Run(0.15f);
        Assert.True(UITween.GetIsTweening("yojoShake"));
        Engine.Run(0.2f);
        Assert.True(icon.localScale.x > 1.05f);  // still punching
    }

    [Fact]
    public void DailyBonus_OpensFillsItsDaysAndGoesBackADay()
    {
        // The sprite's 64 by 32 rect is the size the filled icon must take.
        Sprite coin = new Sprite { rect = new Rect(0, 0, 64, 32) };
        DailyBonusExample menu = null;
        CoinItem prefabItem = null;
        Engine.Load(() =>
        {
            GameObject root = new GameObject("DailyBonusCanvas");
            DailyBonusControl control = root.AddComponent<DailyBonusControl>();
            DayBonusData data = root.AddComponent<DayBonusData>();
            for (int i = 0; i < 2; i++)
            {
                CoinItem item = Make<CoinItem>("Day" + (i + 1), root);
                item.icon = Make<Image>("Icon", item.gameObject);
                item.nomalReward = Make<Text>("Reward", item.gameObject);
                item.ADReward = Make<Text>("AD", item.gameObject);
                item.dayText = Make<Text>("Day", item.gameObject);
                control.dayList.Add(item);
                prefabItem = item;
            }
            data.datDatas = new[]
            {
                new DayBonusData.dayData { moneyicon = coin, money = 50, aDMoney = 100, dayname = "DAY1" },
                new DayBonusData.dayData { moneyicon = coin, money = 80, aDMoney = 160, dayname = "DAY2" },
            };
            // The built root is registered as the "DailyBonusCanvas" resource, which OnOpen is
            // expected to bring up as a live copy.
            Resources.Register("DailyBonusCanvas", root);
            menu = Make<DailyBonusExample>("Menu");
        });

        menu.OnOpen();
        Engine.Step();
        // The days are read from the live copy. The registered template's item keeps an empty
        // reward text, so filling does not touch the template.
        DayBonusData live = Object.FindObjectOfType<DayBonusData>();
        live.FreshData();
        CoinItem day2 = (CoinItem)live.dailyBonusControl.dayList[1];
        Assert.Same(coin, day2.icon.sprite);
        Assert.Equal(new Vector2(64, 32), day2.icon.rectTransform.sizeDelta);
        // Each day shows "+" and its money, "+" and its ad money, and its day name. The second day
        // gives "+80", "+160" and "DAY2".
        Assert.Equal(new[] { "+80", "+160", "DAY2" }, new[] { day2.nomalReward.text, day2.ADReward.text, day2.dayText.text });
        Assert.Equal("", prefabItem.nomalReward.text);

        PlayerPrefs.SetInt("HasGotReward", 1);
        // The first call clears HasGotReward and stores today's day of the year as NowDay. The
        // second call stores yesterday's.
        menu.OneDayLater();
        Assert.Equal(0, PlayerPrefs.GetInt("HasGotReward"));
        Assert.Equal(System.DateTime.Now.DayOfYear, PlayerPrefs.GetInt("NowDay"));
        menu.OneDayLater();
        Assert.Equal(System.DateTime.Now.AddDays(-1).DayOfYear, PlayerPrefs.GetInt("NowDay"));
    }
}
