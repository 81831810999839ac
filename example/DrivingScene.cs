/*
 * Builds the driving level in code and returns a DrivingScene whose fields point at the parts a
 * caller drives and inspects. Build hands one callback to Engine.Load. That callback creates the
 * SDK object, the Main data holder, the rule with its mission, the follow camera, the car with its
 * lamps and inside dashboard, and the end trigger. It then registers the touch-control prefab and
 * blank car textures in Resources. ControlPrefab, Child and StateButton build the UI hierarchy.
 */
using CnControls;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The driving scene, built in code as the scene file would hold it: the SDK object, the game rule
/// with its mission, the follow camera, the player's car with its dashboard, the end trigger, and the
/// "MobileCarControl" prefab that CarMachineCtrl loads from Resources.
/// </summary>
public class DrivingScene
{
    /// <summary>
    /// Every field is assigned inside the Engine.Load callback, so each stays null until that
    /// callback has run.
    /// </summary>
    public SDKManager sdk;
    public GoogleAnalyticsV4 analytics;
    public CarParkGameRule rule;
    public InGameMission mission;
    public SmoothFollow follow;
    public GameObject car;
    public Rigidbody body;
    public RCCCarControllerV2 controller;
    public CarMachineCtrl ctrl;
    public PartyBus bus;
    public EndTriger end;

    /// <summary>
    /// Returns whatever TruckUi CarMachineCtrl holds at the moment of the call, so ctrl must
    /// already be set.
    /// </summary>
    public TruckUi ui { get { return ctrl.ui; } }

    public static DrivingScene Build()
    {
        DrivingScene s = new DrivingScene();
        Engine.Load(() =>
        {
            GameObject sdk = new GameObject("SDK");
            s.sdk = sdk.AddComponent<SDKManager>();
            sdk.AddComponent<AppInfos>().appMarkDetailUrl = "market://details?id=com.example.driving";
            PublisherInfos publisher = sdk.AddComponent<PublisherInfos>();
            publisher.AndroidPublisherName = "Example Games";
            publisher.facebookWebsiteLink = "https://facebook.example/driving";
            s.analytics = sdk.AddComponent<GoogleAnalyticsV4>();
            // CarParkGameRule.Start reaches the game data through Main.Sington, which finds this
            // Main instead of making a second one.
            new GameObject("Main").AddComponent<Main>();

            GameObject rule = new GameObject("GameRule");
            s.rule = rule.AddComponent<CarParkGameRule>();
            s.mission = rule.AddComponent<InGameMission>();
            // CarParkGameRule.Start passes the level data straight to ingameMission, so the
            // mission must be linked before that Start runs.
            s.rule.ingameMission = s.mission;
            // PlayNextMuisc walks this list in order. With these two tracks, successive calls play
            // index 0, then index 1, then switch the radio off and return an empty string, and the
            // next call starts at index 0 again.
            s.rule.muiscList.Add("Country Road");
            s.rule.muiscList.Add("Night Drive");

            GameObject cam = new GameObject("Main Camera");
            cam.tag = "MainCamera";
            cam.AddComponent<Camera>();
            s.follow = cam.AddComponent<SmoothFollow>();
            s.follow.nowFollowData = new SmoothFollowData { name = "CarBack", distance = 8, positionOffset = new Vector3(0, 2, 0), useShake = true };
            cam.AddComponent<CarBackCameraDeal>();
            s.rule.followCamera = s.follow;

            s.car = new GameObject("car");
            s.car.tag = "Player";
            s.car.AddComponent<BoxCollider>();
            s.body = s.car.AddComponent<Rigidbody>();
            s.controller = s.car.AddComponent<RCCCarControllerV2>();
            s.rule.userCar = s.controller;
            s.follow.target = s.car.transform;
            s.bus = s.car.AddComponent<PartyBus>();
            s.bus.body = new Material { name = "body" };
            s.bus.wheel = new Material { name = "wheel" };
            s.ctrl = s.car.AddComponent<CarMachineCtrl>();
            CarMachineCtrl c = s.ctrl;
            c.leftBackLight = Child(s.car, "LeftBackLight");
            c.rightBackLight = Child(s.car, "RightBackLight");
            c.backRunLight = Child(s.car, "BackRunLight");
            c.breakLight = Child(s.car, "BreakLight");
            c.nearLight = Child(s.car, "NearLight");
            c.farLight = Child(s.car, "FarLight");
            // Both headlight objects start inactive, while the other lamp objects keep the active
            // state a new object has.
            c.nearLight.SetActive(false);
            c.farLight.SetActive(false);
            c.swperRight = Child(s.car, "SwperRight").transform;
            c.swperLeft = Child(s.car, "SwperLeft").transform;
            GameObject inside = Child(s.car, "Inside");
            c.leftFlashUiLight = Child(inside, "LeftFlash").AddComponent<Image>();
            c.rightFlashUiLight = Child(inside, "RightFlash").AddComponent<Image>();
            c.nearUiLight = Child(inside, "NearLight").AddComponent<Image>();
            c.farUiLight = Child(inside, "FarLight").AddComponent<Image>();
            c.noLightUi = Child(inside, "NoLight").AddComponent<Image>();
            c.dirText = Child(inside, "Dir").AddComponent<Text>();
            c.speedText = Child(inside, "Speed").AddComponent<Text>();
            c.steeringWheel = Child(inside, "SteeringWheel").transform;
            c.insideSpeedArrow = Child(inside, "SpeedArrow").transform;
            c.insideRpmArrow = Child(inside, "RpmArrow").transform;
            c.insideWaterArrow = Child(inside, "WaterArrow").transform;
            GameObject radio = Child(inside, "Radio");
            c.radioui = radio.AddComponent<CarInsideRadio>();
            c.radioui.bars = new RectTransform[3];
            // The bars are found by name, Bar0 to Bar2, and stored at the matching index.
            for (int i = 0; i < 3; i++) c.radioui.bars[i] = (RectTransform)Child(radio, "Bar" + i).transform;
            c.flashSoundClip = new AudioClip { name = "flash", length = 0.4f };
            c.breakSoundClip = new AudioClip { name = "break", length = 1f };

            GameObject end = new GameObject("End");
            // As a trigger, the End box reports overlaps through OnTriggerEnter instead of
            // blocking the car.
            end.AddComponent<BoxCollider>().isTrigger = true;
            s.end = end.AddComponent<EndTriger>();

            // The prefab is stored under the name CarMachineCtrl loads, in the same callback that
            // creates the car.
            Resources.Register("MobileCarControl", ControlPrefab());
            // Blank placeholders for the car textures that PartyBus loads.
            foreach (TypeSafe.IResource t in SRResources.CarTex.GetContents())
                Resources.Register(t.Path, new Texture2D(1, 1) { name = t.Name });
        });
        return s;
    }

    // The touch controls: TruckUi's buttons and gauges, the D/R gear buttons and the three control schemes.
    static GameObject ControlPrefab()
    {
        GameObject root = new GameObject("MobileCarControl");
        TruckUi ui = root.AddComponent<TruckUi>();
        ui.twoFlashButton = StateButton(root, "TwoFlash", 2);
        ui.leftFlashButton = StateButton(root, "LeftFlash", 2);
        ui.rightFlashButton = StateButton(root, "RightFlash", 2);
        ui.wiperButton = StateButton(root, "Wiper", 2);
        // CarLight gets three icon states, where the other state buttons get two.
        ui.carLightButton = StateButton(root, "CarLight", 3);
        ui.audioButton = StateButton(root, "Audio", 2);
        ui.audioMusicText = Child(root, "AudioMusic").AddComponent<Text>();
        ui.trumpetButton = Child(root, "Trumpet").AddComponent<Button>();
        ui.engineButton = StateButton(root, "Engine", 2);
        ui.speedArrow = Child(root, "SpeedArrow").transform;
        ui.rpmArrow = Child(root, "RpmArrow").transform;
        ui.waterArrow = Child(root, "WaterArrow").transform;
        ui.speedText = Child(root, "Speed").AddComponent<Text>();
        ui.dirText = Child(root, "Dir").AddComponent<Text>();

        GameObject gear = Child(root, "Gear");
        DirCtrl dir = gear.AddComponent<DirCtrl>();
        // One DpadAxis serves as both DirCtrl.button and TruckUi.carRunDir. Because DirCtrl sits
        // on the same Gear object, Program reaches it through carRunDir.GetComponent.
        dir.button = ui.carRunDir = gear.AddComponent<DpadAxis>();
        // The D button is shown while driving forward and switches to reverse; R switches back.
        dir.dButton = StateButton(gear, "D", 2);
        dir.rButton = StateButton(gear, "R", 2);
        dir.dButton.GetComponent<Button>().onClick.AddListener(dir.OnDown);
        dir.rButton.GetComponent<Button>().onClick.AddListener(dir.OnUp);

        CarControlUI schemes = root.AddComponent<CarControlUI>();
        // The array order gives each scheme its index: 0 is arrows, 1 is wheel and 2 is gravity.
        schemes.contrls = new[] { Child(root, "Arrows"), Child(root, "Wheel"), Child(root, "Gravity") };
        return root;
    }

    /// <summary>
    /// Passing false to SetParent keeps the child's local position, rotation and scale as they are,
    /// instead of preserving its world placement.
    /// </summary>
    static GameObject Child(GameObject parent, string name)
    {
        GameObject g = new GameObject(name);
        g.transform.SetParent(parent.transform, false);
        return g;
    }

    /// <summary>
    /// Each state button gets one icon per state. For "CarLight" with 3 states, the sprites are
    /// CarLight0, CarLight1 and CarLight2, at 64, 65 and 66 wide and 64 high.
    /// </summary>
    static TwoStateButton StateButton(GameObject parent, string name, int states)
    {
        GameObject g = Child(parent, name);
        g.AddComponent<Image>();
        g.AddComponent<Button>();
        TwoStateButton b = g.AddComponent<TwoStateButton>();
        b.buttonName = name;
        b.icons = new Sprite[states];
        for (int i = 0; i < states; i++) b.icons[i] = new Sprite { name = name + i, rect = new Rect(0, 0, 64 + i, 64) };
        return b;
    }
}
