/*
 * Spins the object about its own up axis while stopCamera is false, and can restore the local
 * position and rotation captured in Start.
 */
using UnityEngine;
using UnityEngine.UI;
public class CameraRotationBus : MonoBehaviour {
	public Vector3 oldpos;
	public Quaternion oldquaternion;
	public float speed = 15f;
	public bool stopCamera = true;
	// Use this for initialization
	void Start () {
		oldpos = transform.localPosition;
		oldquaternion = transform.localRotation;

	}

	public void rotateBus(float speed)
	{
		transform.Rotate (Vector3.up, speed);
	}
	public void stopCameraRotation()
	{
		stopCamera = true;
	}
	public void startCameraRotation()
	{
		stopCamera = false;
	}
	public void resetCamera()
	{
		transform.localPosition = oldpos;
		transform.localRotation = oldquaternion;
	}
	void Update()
	{
		if (!stopCamera) {
			// Scaling by deltaTime turns speed 15 into 15 degrees per second at any frame rate.
			rotateBus (speed * Time.deltaTime);
		}
	}
}
