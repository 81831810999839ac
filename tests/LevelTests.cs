/*
 * Checks the level-side components: mission texts and completion, target search and hit counting,
 * trigger doors and weather presets. It also covers the bus's paint, wheel and handling, the
 * follow camera and its data overrides, and small scene helpers. Objects come from
 * DrivingScene.Build or are created inside Engine.Load callbacks. Physics events are delivered
 * with SendMessage, using colliders from Solid and collisions from Hit, and time advances with
 * Engine.Step or Engine.Run. Near here requires agreement within 0.001.
 */
using System;
using System.Collections.Generic;
using GameDataEditor;
using UnityEngine;
using Xunit;

public class LevelTests : EngineTest
{
    static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.True((expected - actual).magnitude < 1e-3f, "expected " + expected + ", got " + actual);
    }

    static Collision Hit(float speed)
    {
        BoxCollider wall = new GameObject("Wall").AddComponent<BoxCollider>();
        return new Collision { relativeVelocity = new Vector3(0, 0, speed), contacts = new ContactPoint[1], collider = wall };
    }

    static Collider Solid(string name, int layer, bool trigger = false)
    {
        GameObject g = new GameObject(name);
        g.layer = layer;
        BoxCollider c = g.AddComponent<BoxCollider>();
        // A trigger collider stands for a sensor volume rather than a solid body.
        c.isTrigger = trigger;
        return c;
    }

    [Fact]
    public void LevelStart_MissionTextsComeFromTheUsersCurrentLevel()
    {
        DrivingScene s = DrivingScene.Build();
        // nowlevel is set before the first Step, so the mission reads level 3's texts when it
        // starts.
        Main.Sington().GetUserData().nowlevel = 3;
        Engine.Step();
        Assert.Equal("TASK2 Drive at top speed for 10 seconds", s.mission.FailInfo(2));
        Assert.Equal("TASK2 Drive at top speed for 10 seconds", s.mission.SucceedInfo(2));
        Assert.Equal("TASK3 Hit nothing on the way", s.mission.FailInfo(3));
    }

    [Fact]
    public void MissionComplete_PlayerAtTheEndCountsTheLevelAsPlayed_OtherTagsDoNothing()
    {
        DrivingScene s = DrivingScene.Build();
        Engine.Step();
        // An object other than the player's car leaves the count at 0. The car's collider counts
        // once, and a further second adds nothing.
        s.end.SendMessage("OnTriggerEnter", Solid("npc", 0));
        Assert.Equal(0, RatemeLevelHandler.PlayedLevelCount());
        s.end.SendMessage("OnTriggerEnter", s.car.GetComponent<Collider>());
        Assert.Equal(1, RatemeLevelHandler.PlayedLevelCount());
        Engine.Run(1f);
        Assert.Equal(1, RatemeLevelHandler.PlayedLevelCount());
    }

    [Fact]
    public void Targets_NearestByHorizontalDistance_HitsCountOnlyInANoHitZone()
    {
        InGameMission m = new GameObject("Mission").AddComponent<InGameMission>();
        Transform self = new GameObject("Self").transform;
        Transform high = new GameObject("High").transform;  // 3 away on the ground, 50 up
        high.position = new Vector3(0, 50, 3);
        Transform side = new GameObject("Side").transform;
        side.position = new Vector3(5, 0, 0);
        Transform back = new GameObject("Back").transform;
        back.position = new Vector3(0, 0, -3);

        // With both target lists empty, either choice returns null.
        Assert.Null(m.GetNearestTarget(self, false));
        Assert.Null(m.GetNearestTarget(self, true));
        m.mainTarget.AddRange(new[] { side, high });
        m.othertarget.Add(side);
        // Distance ignores height: High is 3 away on the ground despite being 50 up, so it beats
        // Side at 5 in mainTarget.
        Assert.Same(high, m.GetNearestTarget(self, false));
        // true selects othertarget, where Side is at first the only entry.
        Assert.Same(side, m.GetNearestTarget(self, true));
        m.othertarget.AddRange(new[] { back, high });  // tie: the earlier entry stays
        Assert.Same(back, m.GetNearestTarget(self, true));

        // Outside a no-hit zone both calls do nothing. Inside, each raises only its own counter,
        // so AddNpcHit does not also raise the total.
        m.AddHit();
        m.AddNpcHit();
        Assert.Equal(0, m.totalHitTimes + m.npcHitTimes);
        m.isInCanNotHitTrigger = true;
        m.AddHit();
        m.AddNpcHit();
        Assert.Equal(1, m.totalHitTimes);
        Assert.Equal(1, m.npcHitTimes);
    }

    // A door whose leaf swings to 90° on open and back to 0 on close.
    static DoorTrigger Door(string openName, out Transform leaf)
    {
        // Locals carry the results out because the setup runs inside the Load callback, and C#
        // does not let a lambda assign an out parameter.
        DoorTrigger door = null;
        Transform l = null;
        Engine.Load(() =>
        {
            GameObject g = new GameObject("Door");
            g.AddComponent<BoxCollider>().isTrigger = true;
            door = g.AddComponent<DoorTrigger>();
            door.targetLayerName = "Car";
            door.openDoorName = openName;
            UITween t = new GameObject("Leaf").AddComponent<UITween>();
            t.tweenName = "Leaf";
            t.tweenType = UITween.UITweenType.uiRotate;
            t.showTargetAngle = new Vector3(0, 90, 0);
            door.openDoorTweens = new[] { t };
            l = t.transform;
        });
        leaf = l;
        return door;
    }

    [Fact]
    public void Doors_OpenForThePlayersCarSlowingIt_AndCloseOnExit()
    {
        // Layer 20 is named Car so the door's targetLayerName resolves to it.
        LayerMask.SetLayerName(20, "Car");
        DrivingScene s = DrivingScene.Build();
        s.car.layer = 20;
        s.body.velocity = new Vector3(0, 0, 5);
        Transform leaf;
        DoorTrigger door = Door("Leaf", out leaf);
        Engine.Step();

        // The car entering opens the door within 0.6 s and slows its forward speed from 5 to 2.
        door.SendMessage("OnTriggerEnter", s.car.GetComponent<Collider>());
        Engine.Run(0.6f);
        Assert.True(door.inOpenFlag);
        Assert.Equal(90, leaf.localEulerAngles.y, 1);
        Near(new Vector3(0, 0, 2), s.body.velocity);

        // Exit by the same car closes the door and swings the leaf back to 0.
        door.SendMessage("OnTriggerExit", s.car.GetComponent<Collider>());
        Engine.Run(0.6f);
        Assert.False(door.inOpenFlag);
        Assert.Equal(0, Mathf.DeltaAngle(0, leaf.localEulerAngles.y), 1);
    }

    [Fact]
    public void Doors_IgnoreTriggersOtherLayersOtherNamesAndWhenDisabled_OtherCarsOpenWithoutSlowing()
    {
        LayerMask.SetLayerName(20, "Car");
        DrivingScene s = DrivingScene.Build();
        s.body.velocity = new Vector3(0, 0, 5);
        Transform leaf;
        DoorTrigger door = Door("", out leaf);
        Engine.Step();

        // Each entry here is refused: a wrong layer, a trigger collider on the right layer, a
        // solid named truck, then an unset layer name and a disabled door.
        door.SendMessage("OnTriggerEnter", Solid("npc car", 0));
        door.SendMessage("OnTriggerEnter", Solid("car sensor", 20, true));
        door.SendMessage("OnTriggerEnter", Solid("truck", 20));
        door.targetLayerName = null;  // an unset layer name matches no layer
        door.SendMessage("OnTriggerEnter", Solid("npc car", 3));
        door.targetLayerName = "Car";
        door.enabled = false;
        door.SendMessage("OnTriggerEnter", Solid("npc car", 20));
        Assert.False(door.inOpenFlag);

        door.enabled = true;
        Collider npc = Solid("npc car", 20);
        // A solid npc car on layer 20 opens the door but leaves the player's speed at 5.
        door.SendMessage("OnTriggerEnter", npc);
        Engine.Run(0.6f);
        Assert.True(door.inOpenFlag);
        Assert.Equal(90, leaf.localEulerAngles.y, 1);  // through its tween list
        Near(new Vector3(0, 0, 5), s.body.velocity);
        // A sensor leaving does not close the door; the npc's own exit does.
        door.SendMessage("OnTriggerExit", Solid("car sensor", 20, true));
        Assert.True(door.inOpenFlag);
        door.SendMessage("OnTriggerExit", npc);
        Assert.False(door.inOpenFlag);
    }

    static WeatherData Preset(float v, bool rain)
    {
        // Each colour carries v in its own channels, so the light intensity alone shows which
        // preset was applied.
        return new WeatherData { skyBoxColor = new Color(v, 0, 0), skyColor = new Color(0, v, 0), waterColor = new Color(0, 0, v), lightColor = new Color(v, v, 0), lightValue = v, rain = rain };
    }

    static SceneChanger Weather()
    {
        SceneChanger c = null;
        Engine.Load(() =>
        {
            new GameObject("Main").AddComponent<Main>();
            c = new GameObject("Weather").AddComponent<SceneChanger>();
            RenderSettings.skybox = c.sky = new Material { name = "sky" };
            c.water = new Material { name = "water" };
            c.light = new GameObject("Sun").AddComponent<Light>();
            c.rain = new GameObject("Rain");
            // Presets at index 1 and 3 have rain.
            c.weatherList = new[] { Preset(0.1f, false), Preset(0.2f, true), Preset(0.3f, false), Preset(0.4f, true) };
        });
        return c;
    }

    [Fact]
    public void Weather_TheLevelsPresetIsApplied_RainStopsAndStarts_SnowExposures()
    {
        SceneChanger c = Weather();
        // Level 2's weather value is 2 and picks index 1 (intensity 0.2), so weather numbers count
        // from 1, with 0 meaning a random pick.
        Main.Sington().GetUserData().nowlevel = 2;
        Engine.Run(0.35f);
        Assert.Equal(new Color(0.2f, 0, 0), RenderSettings.skybox.GetColor("_Tint"));
        Assert.Equal(new Color(0, 0.2f, 0), RenderSettings.ambientSkyColor);
        Assert.Equal(new Color(0, 0, 0.2f), c.water.GetColor("_horizonColor"));
        Assert.Equal(new Color(0.2f, 0.2f, 0), c.light.color);
        Assert.Equal(0.2f, c.light.intensity);
        Assert.True(c.rain.activeSelf);

        // Stopping and restarting rain toggles the rain object and the startRain flag in opposite
        // directions.
        c.StopRain();
        Assert.False(c.rain.activeSelf);
        Assert.True(c.startRain);
        c.StartRain();
        Assert.True(c.rain.activeSelf);
        Assert.False(c.startRain);

        // Each setting writes its own fixed _Exposure value to the sky material.
        c.SetNormal();
        Assert.Equal(1.73f, c.sky.GetFloat("_Exposure"));
        c.SetSmallSnow();
        Assert.Equal(1.15f, c.sky.GetFloat("_Exposure"));
        c.SetBigSnow();
        Assert.Equal(0.83f, c.sky.GetFloat("_Exposure"));
    }

    [Fact]
    public void Weather_ZeroPicksAnyOfFourPresets_RainSwitchesOnlyForRainyOnes()
    {
        SceneChanger c = Weather();
        Main.Sington().GetUserData().nowlevel = 5;  // weather 0
        HashSet<float> seen = new HashSet<float>();
        for (int i = 0; i < 200; i++)
        {
            // With weather 0 each call picks again, and the intensity records which preset came
            // up.
            c.FreashScene();
            seen.Add(c.light.intensity);
        }
        Assert.Equal(new HashSet<float> { 0.1f, 0.2f, 0.3f, 0.4f }, seen);
        while (c.light.intensity != 0.2f)  // preset 1 has rain
        {
            c.FreashScene();
        }
        c.StopRain();
        Assert.False(c.rain.activeSelf);
        c.StartRain();
        Assert.True(c.rain.activeSelf);

        // Level 1's preset has no rain: the rain object goes off, StartRain does nothing, and
        // StopRain leaves a manually activated rain object alone.
        Main.Sington().GetUserData().nowlevel = 1;
        c.FreashScene();
        Assert.False(c.rain.activeSelf);
        c.StartRain();
        Assert.False(c.rain.activeSelf);
        c.rain.SetActive(true);
        c.StopRain();
        Assert.True(c.rain.activeSelf);
    }

    static GDECarData Car1()
    {
        GDECarData car;
        Main.Sington().GetGameDate().TryGetCustom<string, object, GDECarData>("car1", out car);
        return car;
    }

    [Fact]
    public void CarLook_SavedPaintWheelAndHandling_TempChoicesPreview()
    {
        DrivingScene s = DrivingScene.Build();
        // Build applies car1's saved look and handling at once: texture names from its paint and
        // wheel records, steering 32 and top speed 90.
        Assert.Equal("bus1_1", s.bus.body.GetTexture("_MainTex").name);
        Assert.Equal("wheel01", s.bus.wheel.GetTexture("_MainTex").name);
        Assert.Equal(32f, s.controller.steerAngle);
        Assert.Equal(90f, s.controller.maxspeed);

        // The Temp notifications preview a choice: the paint switches to bus1_2, then the wheel to
        // wheel02, while handling stays untouched.
        NotificationCenter.DefaultCenter.PostNotification(null, "FreashPartyBusSurface_Temp_Color");
        Assert.Equal("bus1_2", s.bus.body.GetTexture("_MainTex").name);
        Assert.Equal("wheel01", s.bus.wheel.GetTexture("_MainTex").name);
        NotificationCenter.DefaultCenter.PostNotification(null, "FreashPartyBusSurface_Temp_Wheel");
        Assert.Equal("wheel02", s.bus.wheel.GetTexture("_MainTex").name);
        Assert.Equal(32f, s.controller.steerAngle);

        // A raised nowLevel followed by FreashPartyBusSurface reloads the saved paint and wheel,
        // drops the previews, and lifts steering to 36 and top speed to 110.
        GDEDataManager.SetInt("car1_nowLevel", 3);
        NotificationCenter.DefaultCenter.PostNotification(null, "FreashPartyBusSurface");
        Assert.Equal("bus1_1", s.bus.body.GetTexture("_MainTex").name);
        Assert.Equal("wheel01", s.bus.wheel.GetTexture("_MainTex").name);
        Assert.Equal(36f, s.controller.steerAngle);
        Assert.Equal(110f, s.controller.maxspeed);
    }

    [Fact]
    public void CarLook_ColourModesReadTheirColours_UnknownCarChangesNothing()
    {
        DrivingScene s = DrivingScene.Build();
        s.bus.bodyTexType = PartyBus.CarItemTexType.Color;
        s.bus.wheelTexType = PartyBus.CarItemTexType.Color;
        // In colour mode the body and wheel get a _Color value instead of a texture.
        s.bus.FreashPartyBusSurface();
        Assert.Equal(new Color(1, 1, 1), s.bus.body.GetColor("_Color"));
        Assert.Equal(new Color(0.1f, 0.1f, 0.1f), s.bus.wheel.GetColor("_Color"));
        s.bus.FreashPartyBusSurface_Temp_Wheel();
        Assert.Equal(new Color(0, 0, 1), s.bus.wheel.GetColor("_Color"));
        s.bus.FreashPartyBusSurface_Temp_Color();
        Assert.Equal(new Color(1, 0, 0), s.bus.body.GetColor("_Color"));

        // An unknown car name changes nothing: colours and steering keep their last values.
        s.bus.CarName = "car9";
        s.controller.steerAngle = 5;
        s.bus.FreashPartyBusSurface();
        s.bus.FreashPartyBusSurface_Temp_Wheel();
        Assert.Equal(new Color(1, 0, 0), s.bus.body.GetColor("_Color"));
        Assert.Equal(new Color(0, 0, 1), s.bus.wheel.GetColor("_Color"));
        Assert.Equal(5f, s.controller.steerAngle);
    }

    [Fact]
    public void Camera_FollowsTheCar_OverrideAndReadData_CarBackYaw()
    {
        DrivingScene s = DrivingScene.Build();
        Engine.Step();
        // The camera rests 8 behind and 2 above the car.
        Near(new Vector3(0, 2, -8), s.follow.transform.position);
        s.car.transform.position = new Vector3(10, 0, 0);
        s.car.transform.rotation = Quaternion.Euler(0, 90, 0);
        Engine.Step();
        Assert.Equal(1.5f, s.follow.transform.eulerAngles.y, 2);  // eases: 90° × 1/s × 1/60 s
        Engine.Run(10f);
        // Once settled, the camera is 8 behind the car, which sits at x 10 facing +x, so it lands
        // at x 2 and looks along +x.
        Near(new Vector3(2, 2, 0), s.follow.transform.position);
        Near(Vector3.right, s.follow.transform.forward);

        s.car.transform.rotation = Quaternion.identity;
        // useAngel sets a -45 yaw offset in the live data, so the camera settles at yaw 315.
        s.follow.GetComponent<CarBackCameraDeal>().useAngel = true;
        Engine.Step();
        Assert.Equal(-45f, s.follow.nowFollowData.angleOffset.y);
        Engine.Run(10f);
        Assert.Equal(315f, s.follow.transform.eulerAngles.y, 1);

        OverrideLanvozaCamera top = new GameObject("Top").AddComponent<OverrideLanvozaCamera>();
        top.cameraData = new SmoothFollowData { name = "Top", distance = 20, angleOffset = new Vector3(90, 0, 0) };
        // The override swaps the follow data, and after 15 s the camera sits 20 above the car
        // looking straight down.
        top.OverrideTargetData(s.follow);
        Engine.Run(15f);
        Near(new Vector3(10, 20, 0), s.follow.transform.position);
        Near(Vector3.down, s.follow.transform.forward);

        OverrideLanvozaCamera saved = new GameObject("Saved").AddComponent<OverrideLanvozaCamera>();
        // The data is copied from the follow camera, not shared.
        saved.ReadNowCameraData();
        Assert.Equal("Top", saved.cameraName);
        Assert.Equal(20f, saved.cameraData.distance);
        Assert.NotSame(s.follow.nowFollowData, saved.cameraData);

        s.follow.GetComponent<CarBackCameraDeal>().useAngel = false;
        // With useAngel off, a passed-in yaw offset is zeroed on the next frame.
        s.follow.OverrideCamera(new SmoothFollowData { name = "CarBack", distance = 8, angleOffset = new Vector3(0, 30, 0) });
        Engine.Step();
        Assert.Equal(0f, s.follow.nowFollowData.angleOffset.y);
    }

    [Fact]
    public void Camera_EasesByItsData_WallJumpPitchShakeSwitchLineTurnAndMove()
    {
        DrivingScene s = DrivingScene.Build();
        Engine.Step();
        SmoothFollowData d = s.follow.nowFollowData;
        Transform cam = s.follow.transform;
        d.distance = 16;
        d.rotationVec3Damping = new Vector3(2, 1, 1);
        d.singleRotationDamping = 3;
        d.angleOffset = new Vector3(90, 0, 0);
        Engine.Step();
        // In one 1/60 s frame the gap from 8 toward 16 closes by 5/60 of itself, giving 8 + 8 × 5
        // / 60.
        Assert.Equal(8 + 8 * 5f / 60, Vector3.Distance(new Vector3(0, 2, 0), cam.position), 3);
        Assert.Equal(9f, cam.eulerAngles.x, 2);  // 90° × 2 × 3 × 1/60

        // From here angles and distance follow at once.
        d.distance = 8;
        d.angleOffset = Vector3.zero;
        // A damping of 60 over a 1/60 s frame closes the whole gap in one step.
        d.distanceDamping = d.singleRotationDamping = 60;
        d.usePositionDamping = true;
        d.positionDamping = new Vector3(6, 60, 60);
        Engine.Step();
        s.car.transform.position = new Vector3(6, 1, 0);
        Engine.Step();
        // An x damping of 6 moves 6 × 1/60 of the 6 m car move, which is 0.6, while y and z follow
        // at once.
        Near(new Vector3(0.6f, 3, -8), cam.position);
        d.usePositionDamping = false;
        Engine.Step();
        // Without position damping the camera jumps straight to x 6.
        Near(new Vector3(6, 3, -8), cam.position);

        GameObject wall = new GameObject("Wall") { layer = 8 };
        wall.transform.position = new Vector3(6, 3, -4);
        wall.AddComponent<BoxCollider>().size = new Vector3(4, 4, 1);
        d.isDetectWall = true;
        d.cullLayer = new LayerMask { value = 1 << 8 };
        Engine.Step();
        // The box spans z -4.5 to -3.5 between car and camera, so wall detection stops the camera
        // at the near face, -3.5.
        Near(new Vector3(6, 3, -3.5f), cam.position);
        wall.layer = 0;
        Engine.Step();
        // Once the wall leaves the cull layer, the camera returns to -8 at once.
        Near(new Vector3(6, 3, -8), cam.position);

        d.useJumpRoateEffect = true;
        d.jumpRotateValue = 2;
        s.body.velocity = new Vector3(0, 50, 0);
        Engine.Step();
        // Rising pitches the camera up to 20° and falling pitches it down, read back as 350 for
        // -10°.
        Assert.Equal(20f, cam.eulerAngles.x, 2);
        s.body.velocity = new Vector3(0, -5, 0);
        Engine.Step();
        Assert.Equal(350f, cam.eulerAngles.x, 2);
        s.body.velocity = Vector3.zero;
        Engine.Step();

        d.useShake = false;  // as an inside view
        Vector3 rest = cam.position;
        s.car.SendMessage("OnCollisionEnter", Hit(9f));
        Engine.Step();
        Near(rest, cam.position);

        d.useLineRotate = d.useLineMove = true;
        d.rotateSpeed = new Vector3(0, 60, 0);
        d.lineMoveSpeed = new Vector3(0, 6, 0);
        Engine.Run(0.5f);
        // Line rotate and move add speed × time: 60°/s × 0.5 s = 30° of yaw and 6 × 0.5 = 3
        // upward.
        Assert.Equal(30f, cam.eulerAngles.y, 2);
        Near(rest + new Vector3(0, 3, 0), cam.position);
    }

    [Fact]
    public void Camera_RotationBusSpinsStopsResets_FixToTargetFollows_HeavyHitShakes()
    {
        DrivingScene s = DrivingScene.Build();
        CameraRotationBus bus = null;
        FixToTarget fix = null;
        Transform target = null;
        Engine.Load(() =>
        {
            // Created inside Load, so its start position (1, 2, 3) is recorded, and resetCamera
            // later restores it.
            bus = new GameObject("ShowCamera").AddComponent<CameraRotationBus>();
            bus.transform.localPosition = new Vector3(1, 2, 3);
            target = new GameObject("Seat").transform;
            fix = new GameObject("Eye").AddComponent<FixToTarget>();
            fix.target = target;
        });
        Engine.Step();
        bus.startCameraRotation();
        target.position = new Vector3(4, 5, 6);
        target.rotation = Quaternion.Euler(0, -90, 0);
        Engine.Run(1f);
        // The spin turns 15° in one second, and stopping freezes the angle there.
        Assert.Equal(15f, bus.transform.localEulerAngles.y, 1);
        Near(new Vector3(4, 5, 6), fix.transform.position);
        // FixToTarget copies the target's position and rotation, so yaw -90 points forward along
        // -x.
        Near(Vector3.left, fix.transform.forward);
        bus.stopCameraRotation();
        Engine.Run(0.5f);
        Assert.Equal(15f, bus.transform.localEulerAngles.y, 1);
        bus.transform.localPosition = Vector3.zero;
        // The reset restores identity rotation and the recorded start position.
        bus.resetCamera();
        Assert.True(bus.transform.localRotation == Quaternion.identity);
        Near(new Vector3(1, 2, 3), bus.transform.localPosition);

        s.car.SendMessage("OnCollisionEnter", Hit(4.9f));
        Engine.Step();
        Near(new Vector3(0, 2, -8), s.follow.transform.position);
        // A 4.9 hit leaves the camera still; 5 shakes it more than 0.5 off rest, and it is back
        // within 0.5 s.
        s.car.SendMessage("OnCollisionEnter", Hit(5f));
        Engine.Step();
        Assert.True((s.follow.transform.position - new Vector3(0, 2, -8)).magnitude > 0.5f);
        Engine.Run(0.5f);
        Near(new Vector3(0, 2, -8), s.follow.transform.position);
    }

    [Fact]
    public void CameraData_OverrideKeepsTheStoredData_ReadingNeedsAFollowCamera()
    {
        OverrideLanvozaCamera back = new GameObject("Back").AddComponent<OverrideLanvozaCamera>();
        back.cameraData = new SmoothFollowData { name = "CarBack", distance = 6 };
        // Without a follow camera in the scene, reading throws NullReferenceException.
        Assert.Throws<NullReferenceException>(() => back.ReadNowCameraData());

        DrivingScene s = DrivingScene.Build();
        s.follow.GetComponent<CarBackCameraDeal>().useAngel = true;
        // The follow camera gets a copy: useAngel sets the live yaw to -45 while the stored data
        // keeps 0.
        back.OverrideTargetData(s.follow);
        Engine.Step();
        Assert.Equal(-45f, s.follow.nowFollowData.angleOffset.y);
        Assert.Equal(0f, back.cameraData.angleOffset.y);
        Assert.Equal(6f, s.follow.nowFollowData.distance);
    }

    [Fact]
    public void SceneHelpers_ReplaceRoadPointHitchAndKeep()
    {
        DrivingScene s = DrivingScene.Build();
        GameObject street = null, holder = null, trailer = null, keeper = null;
        RoadPoint a = null, b = null, c = null;
        ConnectBodyToTruck hitch = null;
        Engine.Load(() =>
        {
            GameObject house = new GameObject("House");
            Resources.Register("House", house);
            street = new GameObject("Street");
            street.transform.position = new Vector3(10, 0, 0);
            holder = new GameObject("Placeholder");
            holder.transform.SetParent(street.transform, false);
            holder.transform.localPosition = new Vector3(4, 0, 2);
            holder.AddComponent<Replace>().replaceObj = house;

            a = new GameObject("A").AddComponent<RoadPoint>();
            b = new GameObject("B").AddComponent<RoadPoint>();
            c = new GameObject("C").AddComponent<RoadPoint>();
            b.next = c;
            b.gameObject.AddComponent<BoxCollider>().isTrigger = true;

            GameObject connect = new GameObject("Connect");
            connect.transform.SetParent(s.car.transform, false);
            connect.transform.localPosition = new Vector3(0, 1, -6);
            trailer = new GameObject("Trailer");
            trailer.AddComponent<Rigidbody>().isKinematic = true;
            trailer.AddComponent<CharacterJoint>();
            hitch = new GameObject("ParkZone").AddComponent<ConnectBodyToTruck>();
            hitch.body = trailer;

            keeper = new GameObject("Keeper");
            keeper.AddComponent<DontDestroy>();
            new GameObject("Tree");
            new GameObject("Tree");
            new GameObject("Rock");
        });
        // Car moved after load, so its Connect child, 1 up and 6 back, lies at (3, 1, -6).
        s.car.transform.position = new Vector3(3, 0, 0);

        // A point entered by one that has a successor takes that successor. A point that already
        // has one keeps it.
        a.SendMessage("OnTriggerEnter", b.GetComponent<Collider>());
        Assert.Same(c, a.next);
        b.SendMessage("OnTriggerEnter", a.gameObject.AddComponent<BoxCollider>());
        Assert.Same(c, b.next);  // a point that has a successor keeps it

        // ParkOK places the trailer at the Connect point, joins it to the car's body, records it
        // on the bus and makes it non-kinematic.
        hitch.SendMessage("ParkOK", s.ctrl.leftBackLight);
        Near(new Vector3(3, 1, -6), trailer.transform.position);
        Assert.Same(s.body, trailer.GetComponent<CharacterJoint>().connectedBody);
        Assert.Same(trailer, s.bus.nowConnetBody);
        Assert.False(trailer.GetComponent<Rigidbody>().isKinematic);

        // On the first frame Replace swaps the placeholder for a clone under the same parent at
        // the same world position, 10 + 4 = 14 on x, and the road points are destroyed.
        Engine.Step();
        Assert.True(holder == null);
        Assert.Equal(1, street.transform.childCount);
        Transform copy = street.transform.GetChild(0);
        Assert.Equal("House(Clone)", copy.name);
        Near(new Vector3(14, 0, 2), copy.position);
        Assert.True(a == null && c == null);  // road points last until the first frame

        // DontDestroy moves its object into the DontDestroyOnLoad scene. DestroyTrees removes both
        // objects named Tree and leaves Rock.
        Assert.Equal("DontDestroyOnLoad", keeper.scene.name);
        keeper.SendMessage("DestroyTrees");
        Assert.Null(GameObject.Find("Tree"));
        Assert.NotNull(GameObject.Find("Rock"));
    }
}
