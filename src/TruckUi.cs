/*
 * Holds references to the spawned control panel's buttons, gauge needles and labels. The vehicle
 * controller uses them to wire handlers and update displays; the class has no logic.
 */
using UnityEngine;
using UnityEngine.UI;
using CnControls;

//车子交互外部设备UI的类
public class TruckUi : MonoBehaviour {
    public TwoStateButton twoFlashButton;
    public TwoStateButton leftFlashButton;
    public TwoStateButton rightFlashButton;
    public TwoStateButton wiperButton;
    public TwoStateButton carLightButton;
    public TwoStateButton audioButton;
    public Text audioMusicText;
    public Button trumpetButton;
    public TwoStateButton engineButton;
    public DpadAxis carRunDir;
    public Transform speedArrow;
    public Transform rpmArrow;
    public Transform waterArrow;
    public Text speedText;
    public Text dirText;
}
