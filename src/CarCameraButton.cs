/*
 * Stores a camera name string on a GameObject and has no behaviour of its own.
 */
using UnityEngine;

public class CarCameraButton : MonoBehaviour {
    public string cameraName;
}
