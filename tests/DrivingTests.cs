/*
 * Drives the built driving scene frame by frame and checks the car's dashboard and controls,
 * mission timers, collision shake, and the driver and walker characters. Each test builds the
 * scene, usually runs its first frame through Start, then presses UI buttons by invoking their
 * onClick handlers. It sets input axes and advances time with Engine.Step or Engine.Run before
 * reading transforms, colours, sprites and audio state. Angle compares modulo 360 because euler
 * angles read back in the 0–360 range, and Near compares positions within a small distance.
 */
using System;
using System.Linq;
using CnControls;
using DarkTonic.MasterAudio;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
using UnityStandardAssets.Characters.ThirdPerson;
using Xunit;

/// <summary>The car's dashboard, controls and driver, from the driving scene's start.</summary>
public class DrivingTests : EngineTest
{
    // The scene as the start builds it, after its first frame: CarMachineCtrl starts and loads the
    // controls, which start in the same frame (CarControlUI, DirCtrl).
    static DrivingScene Start()
    {
        // The Step runs the first frame so Start methods have wired the controls before any press.
        DrivingScene s = DrivingScene.Build();
        Engine.Step();
        return s;
    }

    /// <summary>
    /// Invoking onClick runs the same handlers a tap would.
    /// </summary>
    static void Press(TwoStateButton b) { b.GetComponent<Button>().onClick.Invoke(); }
    static Sprite Icon(TwoStateButton b) { return b.GetComponent<Image>().sprite; }
    static AudioSource Sound(DrivingScene s, string name) { return s.car.transform.Find(name).GetComponent<AudioSource>(); }
    /// <summary>
    /// DeltaAngle folds the difference into -180..180, so an expected -60 matches a read-back 300.
    /// </summary>
    static void Angle(float expected, float actual, float tolerance = 0.1f) { Assert.InRange(Mathf.DeltaAngle(expected, actual), -tolerance, tolerance); }
    static void Near(Vector3 expected, Vector3 actual) { Assert.True((expected - actual).magnitude < 0.01f, "expected " + expected + ", got " + actual); }
    /// <summary>
    /// The active flags of this array show which control scheme is on.
    /// </summary>
    static GameObject[] Schemes(DrivingScene s) { return s.ui.GetComponent<CarControlUI>().contrls; }

    [Fact]
    public void Indicators_BlinkEveryHalfSecond_SameButtonOff_OtherSwitchesOver()
    {
        DrivingScene s = Start();
        CarMachineCtrl c = s.ctrl;
        // The press takes effect on the next frame: the left light, the green lamp, the second
        // icon and a looping full-volume tick all start together.
        Press(s.ui.leftFlashButton);
        Engine.Step();
        Assert.True(c.leftBackLight.activeSelf);
        Assert.False(c.rightBackLight.activeSelf);
        Assert.Equal(Color.green, c.leftFlashUiLight.color);
        Assert.Same(s.ui.leftFlashButton.icons[1], Icon(s.ui.leftFlashButton));
        AudioSource flash = Sound(s, "flashSound");
        Assert.True(flash.isPlaying && flash.loop);
        Assert.Equal(1f, flash.volume);
        // The light blinks on a half-second phase. At about 0.42 s it is still lit; at 0.77 s it
        // is dark, with a white lamp and the first icon; at 1.27 s it is lit again.
        Engine.Run(0.4f);
        Assert.True(c.leftBackLight.activeSelf);
        Engine.Run(0.35f);
        Assert.False(c.leftBackLight.activeSelf);
        Assert.Equal(Color.white, c.leftFlashUiLight.color);
        Assert.Same(s.ui.leftFlashButton.icons[0], Icon(s.ui.leftFlashButton));
        Engine.Run(0.5f);
        Assert.True(c.leftBackLight.activeSelf);

        // Hazard stops the left blink and resets its icon, then lights both sides on one shared
        // phase.
        Press(s.ui.twoFlashButton);
        Engine.Step();
        Assert.True(c.leftBackLight.activeSelf && c.rightBackLight.activeSelf);
        Assert.Equal(Color.green, c.rightFlashUiLight.color);
        Assert.Same(s.ui.twoFlashButton.icons[1], Icon(s.ui.twoFlashButton));
        Assert.Same(s.ui.leftFlashButton.icons[0], Icon(s.ui.leftFlashButton));
        Engine.Run(0.4f); // the left blink was stopped, so the hazard phase holds
        Assert.True(c.leftBackLight.activeSelf && c.rightBackLight.activeSelf);

        Press(s.ui.twoFlashButton);
        // Pressing hazard again turns both sides off, and 1.2 s of running shows they stay off
        // rather than blinking on.
        Engine.Run(1.2f);
        Assert.False(c.leftBackLight.activeSelf || c.rightBackLight.activeSelf);
        Assert.Equal(Color.white, c.leftFlashUiLight.color);
        Assert.Same(s.ui.twoFlashButton.icons[0], Icon(s.ui.twoFlashButton));
    }

    [Fact]
    public void Headlights_CycleOffNearFarOff()
    {
        DrivingScene s = Start();
        CarMachineCtrl c = s.ctrl;
        TwoStateButton b = s.ui.carLightButton;
        Assert.Equal(1f, c.noLightUi.color.a);
        // Each press advances off → near → far → off, changing lights, lamp colours and icon index
        // 0, 1, 2. No frame is needed between presses.
        Press(b);
        Assert.True(c.nearLight.activeSelf);
        Assert.False(c.farLight.activeSelf);
        Assert.Equal(Color.green, c.nearUiLight.color);
        Assert.Equal(0f, c.noLightUi.color.a);
        Assert.Same(b.icons[1], Icon(b));
        Press(b);
        Assert.False(c.nearLight.activeSelf);
        Assert.True(c.farLight.activeSelf);
        Assert.Equal(Color.green, c.farUiLight.color);
        Assert.Equal(0f, c.nearUiLight.color.a);
        Assert.Same(b.icons[2], Icon(b));
        Press(b);
        Assert.False(c.nearLight.activeSelf || c.farLight.activeSelf);
        Assert.Equal(0f, c.farUiLight.color.a);
        Assert.Equal(Color.white, c.noLightUi.color);
        Assert.Same(b.icons[0], Icon(b));
    }

    [Fact]
    public void Wipers_SweepTo84AndBack_PressedAgainReturnToRest()
    {
        DrivingScene s = Start();
        CarMachineCtrl c = s.ctrl;
        Press(s.ui.wiperButton);
        Assert.Same(s.ui.wiperButton.icons[1], Icon(s.ui.wiperButton));
        // A sweep takes 0.5 s out to 84° and 0.5 s back: 42° at a quarter second, 84° on both
        // wipers at half a second, 0° at one second.
        Engine.Run(0.25f);
        Angle(42, c.swperRight.localEulerAngles.x, 2);
        Engine.Run(0.25f);
        Angle(84, c.swperRight.localEulerAngles.x, 2);
        Angle(84, c.swperLeft.localEulerAngles.x, 2);
        Engine.Run(0.5f);
        Angle(0, c.swperRight.localEulerAngles.x, 2);
        Engine.Run(0.25f);
        // Pressed again mid-cycle at 1.25 s, the icon switches at once and both wipers come to
        // rest within the default 0.1° tolerance.
        Press(s.ui.wiperButton);
        Assert.Same(s.ui.wiperButton.icons[0], Icon(s.ui.wiperButton));
        Engine.Run(1f);
        Angle(0, c.swperRight.localEulerAngles.x);
        Angle(0, c.swperLeft.localEulerAngles.x);
    }

    [Fact]
    public void HornPlaysTruckSiren_EngineButtonTogglesEngineAndSprite()
    {
        DrivingScene s = Start();
        // The horn reports its sound by the name TruckSiren.
        s.ui.trumpetButton.onClick.Invoke();
        Assert.Equal("TruckSiren", MasterAudio.lastSound);
        TwoStateButton engine = s.ui.engineButton;
        Assert.Same(engine.icons[1], Icon(engine));
        // The engine flag flips at once but the icon only on the next frame, so a Step comes
        // before each sprite check.
        Press(engine);
        Assert.False(s.controller.engineRunning);
        Engine.Step();
        Assert.Same(engine.icons[0], Icon(engine));
        Press(engine);
        Assert.True(s.controller.engineRunning);
        Engine.Step();
        Assert.Same(engine.icons[1], Icon(engine));
    }

    [Fact]
    public void Radio_ShowsTracksUpperCased_BarsMove_OffAfterLastTrack()
    {
        DrivingScene s = Start();
        RectTransform[] bars = s.ctrl.radioui.bars;
        // The first press starts the first track, shows its title upper-cased and switches to the
        // playing icon.
        Press(s.ui.audioButton);
        Assert.Equal("COUNTRY ROAD", s.ui.audioMusicText.text);
        Assert.True(s.ui.audioMusicText.gameObject.activeSelf);
        Assert.Same(s.ui.audioButton.icons[1], Icon(s.ui.audioButton));
        Assert.Equal("Country Road", MasterAudio.lastSound);
        // While playing, every bar has positive height at 0.2 s, and the heights change again 0.1
        // s later.
        Engine.Run(0.2f);
        float[] before = bars.Select(b => b.sizeDelta.y).ToArray();
        Assert.All(before, h => Assert.True(h > 0));
        Engine.Run(0.1f);
        Assert.NotEqual(before, bars.Select(b => b.sizeDelta.y).ToArray());

        // Each further press moves to the next track. A press after the last track turns the radio
        // off, hides the title and restores the first icon.
        Press(s.ui.audioButton);
        Assert.Equal("NIGHT DRIVE", s.ui.audioMusicText.text);
        Press(s.ui.audioButton);
        Assert.False(s.ui.audioMusicText.gameObject.activeSelf);
        Assert.Same(s.ui.audioButton.icons[0], Icon(s.ui.audioButton));
        // After switching off, the bars settle to exactly 15 by 0 within 0.6 s and stay flat.
        Engine.Run(0.6f);
        Assert.All(bars, b => Assert.Equal(new Vector2(15, 0), b.sizeDelta));
        Engine.Run(0.5f);
        Assert.All(bars, b => Assert.Equal(0f, b.sizeDelta.y));

        // The next press starts the playlist again.
        Press(s.ui.audioButton);
        // Playback restarts from the first track.
        Assert.Equal("COUNTRY ROAD", s.ui.audioMusicText.text);
        Engine.Run(0.2f);
        Assert.All(bars, b => Assert.True(b.sizeDelta.y > 0));
    }

    [Fact]
    public void Dashboard_SpeedRpmSteeringGearAndBrakeLamp()
    {
        DrivingScene s = Start();
        CarMachineCtrl c = s.ctrl;
        s.controller.maxspeed = 120; // 40 of 120 is 3000 rpm
        // 40 km/h along z, divided by 3.6 to get metres per second.
        s.body.velocity = new Vector3(0, 0, 40 / 3.6f);
        CnInputManager.SetAxis("Horizontal", 0.5f);
        Engine.Step(0.25f);
        // Outside and inside dashboards show the same values, the outside text upper-cased.
        Assert.Equal("60KM/H", s.ui.speedText.text);
        Assert.Equal("60km/h", c.speedText.text);
        Angle(-60, s.ui.rpmArrow.localEulerAngles.z);
        Angle(-60, c.insideRpmArrow.localEulerAngles.z);
        Angle(-82.5f, s.ui.speedArrow.localEulerAngles.z);
        Angle(-82.5f, c.insideSpeedArrow.localEulerAngles.z);
        // The steering wheel turns gradually at half input: 75° after a quarter second and 270° a
        // second later.
        Angle(75, c.steeringWheel.localEulerAngles.z);
        Engine.Step(1f);
        Angle(270, c.steeringWheel.localEulerAngles.z);

        Assert.Equal("D", s.ui.dirText.text);
        Assert.Equal("D", c.dirText.text);
        Assert.False(c.backRunLight.activeSelf);
        // Only one gear button is visible at a time. Pressing D gives multiplier -1, R on both
        // displays, the reversing light and swapped buttons; pressing R undoes it all.
        DirCtrl gear = s.ui.carRunDir.GetComponent<DirCtrl>();
        Assert.False(gear.rButton.gameObject.activeSelf);
        Press(gear.dButton);
        Engine.Step();
        Assert.Equal(-1f, s.ui.carRunDir.AxisMultiplier);
        Assert.Equal("R", s.ui.dirText.text);
        Assert.Equal("R", c.dirText.text);
        Assert.True(c.backRunLight.activeSelf);
        Assert.True(gear.rButton.gameObject.activeSelf && !gear.dButton.gameObject.activeSelf);
        Press(gear.rButton);
        Engine.Step();
        Assert.Equal("D", s.ui.dirText.text);
        Assert.False(c.backRunLight.activeSelf);

        // The Jump axis is the brake input, and the brake light follows it frame by frame.
        CnInputManager.SetAxis("Jump", 1);
        Engine.Step();
        Assert.True(c.breakLight.activeSelf);
        CnInputManager.SetAxis("Jump", 0);
        Engine.Step();
        Assert.False(c.breakLight.activeSelf);
    }

    [Fact]
    public void ControlScheme_SavedSchemeAtStart_ChangeToSwitches_FreashCtrlReapplies()
    {
        // CtrlType is read at start: 2 activates only the third scheme, so ids are 0-based.
        PlayerPrefs.SetInt("CtrlType", 2);
        DrivingScene s = Start();
        CarControlUI ui = s.ui.GetComponent<CarControlUI>();
        Assert.Equal(new[] { false, false, true }, Schemes(s).Select(g => g.activeSelf));
        Assert.Equal(2, ui.nowId);
        // ChangeTo1 selects index 0 and ChangeTo2 index 1, so nowId is one less than the method's
        // number.
        ui.ChangeTo1();
        Assert.Equal(new[] { true, false, false }, Schemes(s).Select(g => g.activeSelf));
        ui.ChangeTo2();
        Assert.Equal(new[] { false, true, false }, Schemes(s).Select(g => g.activeSelf));
        Assert.Equal(1, ui.nowId);
        PlayerPrefs.SetInt("CtrlType", 2);
        // FreashCtrl applies the saved CtrlType again, so a changed pref takes effect without
        // rebuilding the scene.
        NotificationCenter.DefaultCenter.PostNotification(null, "FreashCtrl");
        Assert.Equal(new[] { false, false, true }, Schemes(s).Select(g => g.activeSelf));
    }

    [Fact]
    public void MissionFigures_IndicatorWiperTopSpeedSchemeTimes_DistanceAndSpeed()
    {
        DrivingScene s = Start();
        InGameMission m = s.mission;
        // Captured first because the default arrows scheme has been timing since the start frame.
        float arrows = m.arrowCtrlKeeptime;
        s.body.velocity = new Vector3(3, 10, 4); // 5 m/s across the ground
        // A maxspeed just above the current speed counts as top speed, so that timer runs.
        s.controller.maxspeed = s.controller.speed + 0.5f;
        Press(s.ui.leftFlashButton);
        Press(s.ui.wiperButton);
        // Each active feature's timer gains 1 in the second. Distance uses ground speed only: √(3²
        // + 4²) = 5 m/s × 1 s = 5, and the vertical 10 is ignored.
        Engine.Step(1f);
        Assert.Equal(1f, m.openLeftFlashTime, 3);
        Assert.Equal(1f, m.swperKeepTime, 3);
        Assert.Equal(1f, m.maxSpeedKeepTime, 3);
        Assert.Equal(arrows + 1f, m.arrowCtrlKeeptime, 3);
        Assert.Equal(5f, m.totalRunDistance, 3);
        Assert.Equal(s.controller.speed, m.nowCarspeed, 3);

        // Raising maxspeed stops the top-speed timer at 1, and the right indicator replaces the
        // left, whose timer also stops at 1. Scheme 2 times the wheel, and distance reaches 5 + 5
        // = 10.
        s.controller.maxspeed = 120;
        Press(s.ui.rightFlashButton);
        s.ui.GetComponent<CarControlUI>().ChangeTo2();
        Engine.Step(1f);
        Assert.Equal(1f, m.openRightFlashTime, 3);
        Assert.Equal(1f, m.openLeftFlashTime, 3);
        Assert.Equal(1f, m.maxSpeedKeepTime, 3);
        Assert.Equal(1f, m.wheelCtrlKeepTime, 3);
        Assert.Equal(10f, m.totalRunDistance, 3);

        // The wiper ran through the first two seconds, so this press stops its timer at 2. Hazard
        // replaces the right indicator, scheme 3 times gravity control, and the arrows timer stays
        // where it stopped.
        Press(s.ui.twoFlashButton);
        Press(s.ui.wiperButton);
        s.ui.GetComponent<CarControlUI>().ChangeTo3();
        Engine.Step(1f);
        Assert.Equal(1f, m.doubleFlashKeepTime, 3);
        Assert.Equal(1f, m.openRightFlashTime, 3);
        Assert.Equal(2f, m.swperKeepTime, 3);
        Assert.Equal(1f, m.gravityCtrlKeepTime, 3);
        Assert.Equal(arrows + 1f, m.arrowCtrlKeeptime, 3);
    }

    [Fact]
    public void Driver_TurnsByHorizontalAxis_WalkerMovesRelativeToCamera_OneJumpPerPress()
    {
        DrivingScene s = Start();
        Animator anim = new GameObject("Driver").AddComponent<Animator>();
        anim.gameObject.AddComponent<DriverMan>();
        // The driver's animation state follows the sign of the horizontal axis: positive turns
        // right, negative left, and zero idles.
        CrossPlatformInputManager.SetAxis("Horizontal", 0.5f);
        Engine.Step();
        Assert.True(anim.GetCurrentAnimatorStateInfo(0).IsName("DriveTurnRight"));
        CrossPlatformInputManager.SetAxis("Horizontal", -0.5f);
        Engine.Step();
        Assert.True(anim.GetCurrentAnimatorStateInfo(0).IsName("DriveTurnLeft"));
        CrossPlatformInputManager.SetAxis("Horizontal", 0);
        Engine.Step();
        Assert.True(anim.GetCurrentAnimatorStateInfo(0).IsName("IdleDrive"));

        // The follow camera looks down on the car, which faces +x.
        s.car.transform.rotation = Quaternion.Euler(0, 90, 0);
        // The 30° pitch offset makes the camera look down on the car.
        s.follow.nowFollowData.angleOffset = new Vector3(30, 0, 0);
        GameObject walker = new GameObject("Walker");
        walker.AddComponent<ThirdPersonUserControl>();
        ThirdPersonCharacter character = walker.GetComponent<ThirdPersonCharacter>();
        // Ten seconds let the follow camera settle behind the turned car before input starts.
        Engine.Run(10f);
        CrossPlatformInputManager.SetAxis("Vertical", 1);
        Engine.Step(1f);
        // Forward input follows the camera's heading, so one second of Vertical 1 moves the walker
        // moveSpeed along x, not z.
        Near(new Vector3(character.moveSpeed, 0, 0), walker.transform.position);

        CrossPlatformInputManager.SetAxis("Vertical", 0);
        CrossPlatformInputManager.SetButtonDown("Jump");
        int jumps = 0;
        // The button-down flag stays set over four frames, yet only one jump registers.
        for (int i = 0; i < 4; i++) { Engine.Step(); if (character.lastJump) jumps++; }
        Assert.Equal(1, jumps);
    }

    // Rules, branches and error paths.

    [Fact]
    public void IndicatorSound_HeardOnlyWhileRunningAndSoundOn()
    {
        DrivingScene s = Start();
        AudioSource flash = Sound(s, "flashSound");
        // The tick is silent while no indicator is on.
        Assert.Equal(0f, flash.volume);
        Press(s.ui.rightFlashButton);
        // At time scale 0 the volume stays 0 even with the indicator on.
        TimeManager.scale = 0;
        Engine.Step();
        Assert.Equal(0f, flash.volume);
        TimeManager.scale = 1;
        Engine.Step();
        Assert.Equal(1f, flash.volume);
        // Volume is recomputed each frame, so muting and unmuting the mixer takes effect on the
        // next Step.
        PersistentAudioSettings.MixerVolume = 0;
        Engine.Step();
        Assert.Equal(0f, flash.volume);
        PersistentAudioSettings.MixerVolume = 1;
        Engine.Step();
        Press(s.ui.rightFlashButton);
        Engine.Step();
        Assert.Equal(0f, flash.volume); // indicator off
    }

    [Fact]
    public void WiperFlags_PickSweepSide_ReturnToCapturedRest()
    {
        // Build without Start, so the flag and the left wiper's 10° rest angle are set before the
        // controller's first frame captures them.
        DrivingScene s = DrivingScene.Build();
        s.ctrl.rightSwperflag = false; // steers the left wiper to -84
        s.ctrl.swperLeft.localEulerAngles = new Vector3(10, 0, 0);
        Engine.Step();
        Press(s.ui.wiperButton);
        Engine.Run(0.5f);
        // With the flag cleared, the left wiper sweeps the opposite way to -84 while the right
        // still reaches +84. Turning off returns the left to its captured 10°.
        Angle(-84, s.ctrl.swperLeft.localEulerAngles.x, 2);
        Angle(84, s.ctrl.swperRight.localEulerAngles.x, 2);
        Press(s.ui.wiperButton);
        Engine.Run(1f);
        Angle(10, s.ctrl.swperLeft.localEulerAngles.x);
    }

    [Fact]
    public void WaterNeedleCreeps_BrakeSoundOncePerStop_NotWhileMovingOrMuted()
    {
        DrivingScene s = Start();
        s.car.transform.rotation = Quaternion.Euler(0, 45, 0); // speeds are along the car's own forward axis
        s.body.velocity = s.car.transform.forward * 10;
        // Two seconds at 10 along the car's forward move both water needles to -2.
        Engine.Step(2f);
        Angle(-2, s.ui.waterArrow.localEulerAngles.z, 0.01f);
        Angle(-2, s.ctrl.insideWaterArrow.localEulerAngles.z, 0.01f);

        AudioSource brake = Sound(s, "breakSound");
        CnInputManager.SetAxis("Jump", 1);
        Engine.Step();
        Assert.False(brake.isPlaying); // still moving
        s.body.velocity = Vector3.zero;
        // Stopping with the brake held plays the sound, and in the second at rest the needle eases
        // back toward -1.
        Engine.Step(1f);
        Angle(-1, s.ui.waterArrow.localEulerAngles.z, 0.05f);
        Assert.True(brake.isPlaying);
        Engine.Run(1.5f);
        Assert.False(brake.isPlaying); // once per stop

        PersistentAudioSettings.MixerVolume = 0;
        // With the mixer muted, a new stop does not start the sound.
        s.body.velocity = s.car.transform.forward * 10;
        Engine.Step();
        s.body.velocity = Vector3.zero;
        Engine.Step();
        Assert.False(brake.isPlaying);
    }

    [Fact]
    public void Collision_ShakesCameraFromSpeed5_CountsHitsOnlyInNoHitZone()
    {
        DrivingScene s = Start();
        // Naming layer 9 NpcCar lets collisions be told apart by layer name.
        LayerMask.SetLayerName(9, "NpcCar");
        GameObject npc = new GameObject("npc") { layer = 9 };
        GameObject wall = new GameObject("wall");
        // hit builds a collision with one contact point and a relative speed along z only, so its
        // magnitude equals v.
        Func<GameObject, float, Collision> hit = (g, v) => new Collision { relativeVelocity = new Vector3(0, 0, v), contacts = new ContactPoint[1], collider = g.AddComponent<BoxCollider>() };
        Vector3 rest = new Vector3(0, 2, -8);
        Near(rest, s.follow.transform.position);

        s.car.SendMessage("OnCollisionEnter", hit(npc, 4.9f));
        // This wall collision has no contact points, and even at speed 9 it does not move the
        // camera.
        s.car.SendMessage("OnCollisionEnter", new Collision { relativeVelocity = new Vector3(0, 0, 9), collider = wall.AddComponent<BoxCollider>() });
        Engine.Step();
        Near(rest, s.follow.transform.position);

        // Exactly 5 reaches the shake threshold. Outside a no-hit zone nothing is counted, and the
        // camera is back at rest within 0.6 s.
        s.car.SendMessage("OnCollisionEnter", hit(npc, 5f));
        Engine.Step();
        Assert.True((s.follow.transform.position - rest).magnitude > 0.1f);
        Assert.Equal(0, s.mission.totalHitTimes);
        Engine.Run(0.6f);
        Near(rest, s.follow.transform.position);

        s.mission.isInCanNotHitTrigger = true;
        // Inside the zone the speed threshold also gates counting. The npc and wall hits at 6
        // raise the total to 2, only the npc one raises npcHitTimes, and the npc hit at 4 counts
        // nowhere.
        s.car.SendMessage("OnCollisionEnter", hit(npc, 6f));
        s.car.SendMessage("OnCollisionEnter", hit(wall, 6f));
        s.car.SendMessage("OnCollisionEnter", hit(npc, 4f));
        Assert.Equal(2, s.mission.totalHitTimes);
        Assert.Equal(1, s.mission.npcHitTimes);
    }

    [Fact]
    public void ControlScheme_UnsetIsArrows_BadIdThrows()
    {
        DrivingScene s = Start();
        CarControlUI ui = s.ui.GetComponent<CarControlUI>();
        Assert.Equal(new[] { true, false, false }, Schemes(s).Select(g => g.activeSelf));
        Assert.Equal(0, ui.nowId);
        // ChangeCtrl indexes the scheme array directly, so 3 with three schemes throws instead of
        // being ignored.
        Assert.Throws<IndexOutOfRangeException>(() => ui.ChangeCtrl(3));
    }

    [Fact]
    public void Walker_UsesWorldAxesWithoutMainCamera_CrouchFromCKey()
    {
        DrivingScene s = Start();
        s.car.transform.rotation = Quaternion.Euler(0, 90, 0);
        Engine.Step();
        // Untagging the follow camera leaves no main camera, so Vertical moves along world +z
        // although the car faces +x.
        s.follow.tag = "Untagged";
        GameObject walker = new GameObject("Walker");
        walker.AddComponent<ThirdPersonUserControl>();
        ThirdPersonCharacter character = walker.GetComponent<ThirdPersonCharacter>();
        Engine.Run(10f);
        CrossPlatformInputManager.SetAxis("Vertical", 1);
        // Holding C makes the character crouch.
        Input.SetKey(KeyCode.C, true);
        Engine.Step(1f);
        Near(new Vector3(0, 0, character.moveSpeed), walker.transform.position);
        Assert.True(character.lastCrouch);
    }
}
