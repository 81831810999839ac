/*
 * Runs a vehicle's exterior devices, interior gauges and dashboard each frame from its controller
 * component and the input axes. Start spawns the mobile control UI prefab, wires its buttons to
 * handlers here, creates the turn-signal and brake audio sources and records the wipers' rest
 * angles. Update then mirrors gear, speed, RPM, water temperature and steering onto both the
 * spawned UI and the in-car gauges, and adds per-frame timers, distance and speed to the game
 * rule's mission object. Turn signals share one backFlashType state: StartBackFreash sets it and a
 * repeating BackFreash invoke blinks the lamps.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using DarkTonic.MasterAudio;
using CnControls;

public class CarMachineCtrl : MonoBehaviour
{
    #region 外部设备:
    [Header("外部设备:")]
    public GameObject leftBackLight;
    public GameObject rightBackLight;
    public GameObject backRunLight;
    public GameObject breakLight;
    public Transform swperRight;
    public Transform swperLeft;
    public GameObject nearLight;
    public GameObject farLight;
    #endregion

    #region 内部设备:
    [Header("内部设备:")]
    public Image leftFlashUiLight;
    public Image rightFlashUiLight;
    public Image nearUiLight;
    public Image farUiLight;
    public Image noLightUi;
    public Text dirText;
    public Text speedText;
    public Transform steeringWheel;
    public Transform insideSpeedArrow;
    public Transform insideRpmArrow;
    public Transform insideWaterArrow;
    public CarInsideRadio radioui;
    #endregion

    #region 历史遗留问题抄就抄完了
    public bool leftSwperflag = true;
    public bool rightSwperflag = true;
    #endregion

    #region 声音:
    [Header("声音:")]
    public AudioClip flashSoundClip;
    public AudioClip breakSoundClip;
    #endregion

    /// <summary>
    /// Signal mode: 0 none, 1 left, 2 right, 3 both sides. It drives BackFreash, the signal audio
    /// volume and the mission timers.
    /// </summary>
    int backFlashType = 0;
    /// <summary>
    /// Blink phase flipped by each BackFreash call. StartBackFreash resets it to false so the first
    /// tick of a new mode turns the lamps on.
    /// </summary>
    bool backLightIsOn;
    bool swperOn = false;
    /// <summary>
    /// Headlight cycle position: 0 off, 1 near, 2 far. OnCarLight advances it and wraps past 2.
    /// </summary>
    int carLightState = 0;

    //车内UI
    public TruckUi ui;

    /// <summary>
    /// Arms the brake sound. It is set once forward speed exceeds 2 and cleared when the sound
    /// plays, so the sound fires at most once per stop.
    /// </summary>
    bool canBreak = false;
    AudioSource flashAudio;
    AudioSource breakAudio;
    float nowWheelAngle;

    RCCCarControllerV2 rCCCarControllerV2;

    public Rigidbody rigidBody;

    CarControlUI ctrlui;

    /// <summary>
    /// Rest rotations captured in Start. OnSwper returns the wipers to these and builds its sweep
    /// targets from their Y and Z.
    /// </summary>
    Vector3 oldAngle_swperRight;
    Vector3 oldAngle_swperLeft;

    public CameraRotationBus cameraRotationBus;

    void Start()
    {

        leftBackLight.SetActive(false);
        rightBackLight.SetActive(false);
        backRunLight.SetActive(false);
        breakLight.SetActive(false);

        // The interior indicators start in the lights-off look that carLightState 0 uses: near and
        // far transparent, no-light opaque.
        nearUiLight.color = new Color(1, 1, 1, 0);
        farUiLight.color = new Color(1, 1, 1, 0);
        noLightUi.color = new Color(1, 1, 1, 1);


        // Every ui reference used in Update and the handlers comes from this instance, so the
        // prefab must carry TruckUi and CarControlUI.
        GameObject go = (GameObject)Instantiate(Resources.Load("MobileCarControl"));
        ui = go.GetComponent<TruckUi>();

        // The handlers swap sprites on the TwoStateButton components, so those buttons need their
        // icons arrays filled.
        ui.twoFlashButton.GetComponent<Button>().onClick.AddListener(TwoFlash);
        ui.leftFlashButton.GetComponent<Button>().onClick.AddListener(LeftFlash);
        ui.rightFlashButton.GetComponent<Button>().onClick.AddListener(RightFlash);
        ui.wiperButton.GetComponent<Button>().onClick.AddListener(OnSwper);
        ui.carLightButton.GetComponent<Button>().onClick.AddListener(OnCarLight);
        ui.trumpetButton.onClick.AddListener(OnTrumpet);
        ui.engineButton.GetComponent<Button>().onClick.AddListener(OnEngineStart);
        ui.audioButton.GetComponent<Button>().onClick.AddListener(OnNextAudio);

        ctrlui = ui.GetComponent<CarControlUI>();

        // Created muted; from then on Update sets the volume each frame from backFlashType,
        // TimeManager.scale and the mixer volume.
        flashAudio = RCCCreateAudioSource.NewAudioSource(gameObject, "flashSound", 20, 100, 0, flashSoundClip, true, true, false);
        flashAudio.volume = 0;
        breakAudio = RCCCreateAudioSource.NewAudioSource(gameObject, "breakSound", 20, 100, 1, breakSoundClip, false, false, false);

        rCCCarControllerV2 = GetComponent<RCCCarControllerV2>();
        rigidBody = GetComponent<Rigidbody>();
        // The radio bars start animating here; OnNextAudio later stops or restarts them depending
        // on whether a track name comes back.
        radioui.StartPlay();

        oldAngle_swperRight = swperRight.transform.localEulerAngles;
        oldAngle_swperLeft = swperLeft.transform.localEulerAngles;

    }

    void OnNextAudio()
    {
        // An empty result is treated as music off: the button goes to normal, the label hides and
        // the bars collapse. Otherwise the name is shown upper-cased.
        string r = CarParkGameRule.single.PlayNextMuisc();
        if (r == string.Empty)
        {
            ui.audioButton.ChangeToNormal();
            ui.audioMusicText.gameObject.SetActive(false);
            radioui.StopPlay();
        }
        else
        {
            ui.audioButton.ChangeToSelect();
            ui.audioMusicText.gameObject.SetActive(true);
            ui.audioMusicText.text = r.ToUpper();
            radioui.StartPlay();
        }
    }

    void OnDisable()
    {

    }

    void Update()
    {

        //显示倒车方向
        if (ui.carRunDir.AxisMultiplier == 1)
        { backRunLight.SetActive(false); ui.dirText.text = "D"; dirText.text = "D"; }
        else
        { backRunLight.SetActive(true); ui.dirText.text = "R"; dirText.text = "R"; }
        //刹车灯点亮
        if (CnInputManager.GetAxis("Jump") == 1)
        { breakLight.SetActive(true); }
        else
        { breakLight.SetActive(false); }

        // The engine button art is synced to engineRunning every frame, so it stays correct
        // however the engine is toggled.
        if (GetComponent<RCCCarControllerV2>().engineRunning)
        {
            ui.engineButton.ChangeToSelect();
        }
        else
        {
            ui.engineButton.ChangeToNormal();
        }

        // The signal sound is audible only while a signal mode is set and both TimeManager.scale
        // and the mixer volume are non-zero.
        if (backFlashType != 0)
        {
            if (TimeManager.scale != 0 && PersistentAudioSettings.MixerVolume != 0)
            {
                flashAudio.volume = 1;
            }
            else
            {
                flashAudio.volume = 0;
            }
        }
        else
        {
            flashAudio.volume = 0;
        }

        //刹车 
        if (CnInputManager.GetAxis("Jump") > 0.5f && PersistentAudioSettings.MixerVolume != 0)
        {
            // Plays only when the brake axis is past 0.5, the sound is not already playing, local
            // forward speed is under 1 and canBreak is armed. Example: braking from 20 down to 0.5
            // plays it once, then it waits until speed climbs above 2.
            if (!breakAudio.isPlaying)
            {
                if (Mathf.Abs(transform.InverseTransformDirection(GetComponent<Rigidbody>().velocity).z) < 1 && canBreak)
                {
                    canBreak = false;
                    breakAudio.Play();
                }
            }
        }

        // Re-arms the brake sound. The gap between 1 and 2 keeps small speed jitter near zero from
        // retriggering it.
        if (Mathf.Abs(transform.InverseTransformDirection(GetComponent<Rigidbody>().velocity).z) > 2)
        { canBreak = true; }

        //水温仪表
        if (GetComponent<RCCCarControllerV2>().speed < 10)
        {
            // With Time.deltaTime as the maximum step, the water needle turns one degree per
            // second, toward 0 below speed 10 or toward -40 otherwise. A full swing takes about 40
            // seconds.
            ui.waterArrow.localRotation = Quaternion.RotateTowards(ui.waterArrow.localRotation, Quaternion.Euler(0, 0, 0), Time.deltaTime);
            insideWaterArrow.localRotation = Quaternion.RotateTowards(insideWaterArrow.localRotation, Quaternion.Euler(0, 0, 0), Time.deltaTime);
        }
        else
        {
            ui.waterArrow.localRotation = Quaternion.RotateTowards(ui.waterArrow.localRotation, Quaternion.Euler(0, 0, -40), Time.deltaTime);
            insideWaterArrow.localRotation = Quaternion.RotateTowards(insideWaterArrow.localRotation, Quaternion.Euler(0, 0, -40), Time.deltaTime);
        }


        //仪表盘
        RCCCarControllerV2 car = GetComponent<RCCCarControllerV2>();

        // The NaN guard keeps needle rotations valid when the controller reports NaN. The speed
        // texts below are still written either way.
        if (!float.IsNaN(car.engineRPM) && !float.IsNaN(car.speed))
        {

            // RPM is scaled by -0.02, so 3000 RPM gives -60 degrees. Speed is scaled by 1.5 and
            // then -1.375, so speed 40 gives -82.5 degrees. Both are clamped to -350..360.
            float rpm = Mathf.Clamp(car.engineRPM * -0.02f, -350f, 360f);
            float spd = Mathf.Clamp(car.speed * 1.5f * -1.375f, -350, 360f);

            ui.rpmArrow.localEulerAngles = new Vector3(0, 0, rpm);
            ui.speedArrow.localEulerAngles = new Vector3(0, 0, spd);

            insideRpmArrow.localEulerAngles = new Vector3(0, 0, rpm);
            insideSpeedArrow.localEulerAngles = new Vector3(0, 0, spd);
        }

        // Shown speed is car.speed times 1.5, truncated toward zero; the needle above uses the
        // same 1.5 factor.
        ui.speedText.text = (int)(car.speed * 1.5f) + "KM/H";
        speedText.text = (int)(car.speed * 1.5f) + "km/h";

        // The wheel eases toward the input axis times 540 degrees at 300 degrees per second, so
        // going from centre to full lock takes 1.8 seconds.
        nowWheelAngle = Mathf.MoveTowards(nowWheelAngle, CnInputManager.GetAxis("Horizontal") * 540, 300 * Time.deltaTime);

        // Only Z is replaced, so the wheel keeps its authored X and Y tilt.
        steeringWheel.localEulerAngles = new Vector3(steeringWheel.localEulerAngles.x, steeringWheel.localEulerAngles.y, nowWheelAngle);


        // Each signal mode adds to its own mission timer for as long as it is set, counting both
        // blink phases.
        if (backFlashType == 1)
        { CarParkGameRule.single.ingameMission.openLeftFlashTime += Time.deltaTime; }
        if (backFlashType == 2)
        { CarParkGameRule.single.ingameMission.openRightFlashTime += Time.deltaTime; }
        if (backFlashType == 3)
        { CarParkGameRule.single.ingameMission.doubleFlashKeepTime += Time.deltaTime; }
        if (swperOn)
        { CarParkGameRule.single.ingameMission.swperKeepTime += Time.deltaTime; }
        // Counts time spent within 1 of the controller's maxspeed.
        if (car.speed > car.maxspeed - 1)
        { CarParkGameRule.single.ingameMission.maxSpeedKeepTime += Time.deltaTime; }

        // Vertical velocity is dropped so the distance total counts only horizontal travel for
        // this frame.
        Vector3 speedVec = GetComponent<Rigidbody>().velocity;
        speedVec.y = 0;
        CarParkGameRule.single.ingameMission.totalRunDistance += speedVec.magnitude * Time.deltaTime;
        CarParkGameRule.single.ingameMission.nowCarspeed = car.speed;


        // Time is credited to whichever CarControlUI scheme is active: 0, 1 or 2.
        if (ctrlui.nowId == 0)
        { CarParkGameRule.single.ingameMission.arrowCtrlKeeptime += Time.deltaTime; }
        if (ctrlui.nowId == 1)
        { CarParkGameRule.single.ingameMission.wheelCtrlKeepTime += Time.deltaTime; }
        if (ctrlui.nowId == 2)
        { CarParkGameRule.single.ingameMission.gravityCtrlKeepTime += Time.deltaTime; }

    }

    void OnEngineStart()
    {
        GetComponent<RCCCarControllerV2>().KillOrStartEngine();
    }

    void OnTrumpet()
    {
        DarkTonic.MasterAudio.MasterAudio.PlaySound("TruckSiren");
    }

    void OnCarLight()
    {
        // Cycles 0, 1, 2 and back to 0 on each press. The state is also the sprite index, so
        // carLightButton needs three icons.
        carLightState++;
        if (carLightState > 2)
        {
            carLightState = 0;
        }
        ui.carLightButton.ChangeTo(carLightState);
        if (carLightState == 0)
        {
            nearLight.SetActive(false);
            farLight.SetActive(false);
            nearUiLight.color = new Color(1, 1, 1, 0);
            farUiLight.color = new Color(1, 1, 1, 0);
            noLightUi.color = new Color(1, 1, 1, 1);
        }
        if (carLightState == 1)
        {
            nearLight.SetActive(true);
            farLight.SetActive(false);
            nearUiLight.color = Color.green;
            farUiLight.color = new Color(1, 1, 1, 0);
            noLightUi.color = new Color(1, 1, 1, 0);
        }
        if (carLightState == 2)
        {
            nearLight.SetActive(false);
            farLight.SetActive(true);
            nearUiLight.color = new Color(1, 1, 1, 0);
            noLightUi.color = new Color(1, 1, 1, 0);
            farUiLight.color = Color.green;
        }

    }
    void OnSwper()
    {
        // Turning off kills the looping sweeps first, then rotates both wipers back to their rest
        // angles over 0.5 seconds.
        if (swperOn)
        {
            swperOn = false;
            ui.wiperButton.ChangeToNormal();
            swperRight.DOKill();
            swperLeft.DOKill();
            swperRight.DOLocalRotate(oldAngle_swperRight, 0.5f);
            swperLeft.DOLocalRotate(oldAngle_swperLeft, 0.5f);
        }
        else
        {
            swperOn = true;
            ui.wiperButton.ChangeToSelect();
            // Each flag picks the sweep target, +84 or -84 degrees on X, keeping the rest Y and Z.
            // leftSwperflag steers swperRight and rightSwperflag steers swperLeft. The sweeps are
            // linear yoyo loops of 0.5 seconds each way.
            if (leftSwperflag)
            { swperRight.DOLocalRotate(new Vector3(84, oldAngle_swperRight.y, oldAngle_swperRight.z), 0.5f).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.Linear); }
            else
            { swperRight.DOLocalRotate(new Vector3(-84, oldAngle_swperRight.y, oldAngle_swperRight.z), 0.5f).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.Linear); }

            if (rightSwperflag)
            { swperLeft.DOLocalRotate(new Vector3(84, oldAngle_swperLeft.y, oldAngle_swperLeft.z), 0.5f).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.Linear); }
            else
            { swperLeft.DOLocalRotate(new Vector3(-84, oldAngle_swperLeft.y, oldAngle_swperLeft.z), 0.5f).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.Linear); }

        }
    }

    public void LeftFlash()
    {
        StartBackFreash(1);
    }

    public void RightFlash()
    {
        StartBackFreash(2);
    }

    public void TwoFlash()
    {
        StartBackFreash(3);
    }

    /// <summary>
    /// Each call first clears both lamps, the blink phase, the pending BackFreash repeat and all
    /// three buttons. Pressing the active mode again leaves signals off (0); any other mode
    /// restarts the sound and blinking. Example: with left active, pressing right sets 2 and starts
    /// a fresh cycle.
    /// </summary>
    public void StartBackFreash(int type)
    {
        leftBackLight.SetActive(false);
        rightBackLight.SetActive(false);
        backLightIsOn = false;
        CancelInvoke("BackFreash");
        ui.leftFlashButton.ChangeToNormal();
        ui.rightFlashButton.ChangeToNormal();
        ui.twoFlashButton.ChangeToNormal();

        // The interior indicators go back to white, the off colour that BackFreash also uses.
        rightFlashUiLight.color = Color.white;
        leftFlashUiLight.color = Color.white;

        if (type == backFlashType)
        {
            backFlashType = 0;
        }
        else
        {
            flashAudio.Stop();
            flashAudio.Play();
            backFlashType = type;
            // The first tick after 0.01 seconds lights the lamps almost at once; after that they
            // toggle every 0.5 seconds, a one-second on/off period.
            InvokeRepeating("BackFreash", 0.01f, 0.5f);
        }
    }

    /// <summary>
    /// Flips lamps, interior indicators and button art between off and on. Mode 3 drives both sides
    /// together but only its own button.
    /// </summary>
    void BackFreash()
    {
        if (backLightIsOn)
        {
            if (backFlashType == 1 || backFlashType == 3)
            { leftBackLight.SetActive(false); leftFlashUiLight.color = Color.white; }
            if (backFlashType == 2 || backFlashType == 3)
            { rightBackLight.SetActive(false); rightFlashUiLight.color = Color.white; }
            if (backFlashType == 1)
            { ui.leftFlashButton.ChangeToNormal(); }
            if (backFlashType == 2)
            { ui.rightFlashButton.ChangeToNormal(); }
            if (backFlashType == 3)
            { ui.twoFlashButton.ChangeToNormal(); }
            backLightIsOn = false;
        }
        else
        {
            if (backFlashType == 1 || backFlashType == 3)
            { leftBackLight.SetActive(true); leftFlashUiLight.color = Color.green; }
            if (backFlashType == 2 || backFlashType == 3)
            { rightBackLight.SetActive(true); rightFlashUiLight.color = Color.green; }
            if (backFlashType == 1)
            { ui.leftFlashButton.ChangeToSelect(); }
            if (backFlashType == 2)
            { ui.rightFlashButton.ChangeToSelect(); }
            if (backFlashType == 3)
            { ui.twoFlashButton.ChangeToSelect(); }
            backLightIsOn = true;
        }
    }
    private void OnCollisionEnter(Collision collision)
    {

        // Impacts with no contacts or a relative speed under 5 are ignored; harder ones shake the
        // follow camera and are counted.
        if (collision.contacts.Length < 1 || collision.relativeVelocity.magnitude < 5)
        {
            return;
        }
        CarParkGameRule.single.followCamera.ShakeCamera(0.5f, 1f, 50, 90f, false);

        CarParkGameRule.single.ingameMission.AddHit();
        // Matched by the layer name NpcCar; an NPC impact counts as both a hit and an NPC hit.
        if (LayerMask.LayerToName(collision.collider.gameObject.layer) == "NpcCar")
        {
            CarParkGameRule.single.ingameMission.AddNpcHit();
        }
    }
}
