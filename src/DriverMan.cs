/*
 * Crossfades the driver's animator to a turn-right, turn-left or idle pose over 0.1 seconds,
 * chosen by the sign of the horizontal input.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
public class DriverMan : MonoBehaviour {

	Animator animator;

	float oldAxis;
	// Use this for initialization
	void Start () {
		animator = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (CrossPlatformInputManager.GetAxis ("Horizontal") > 0) {
			// Checking the current state keeps the crossfade from restarting every frame while
			// that pose already plays.
			if (!animator.GetCurrentAnimatorStateInfo (0).IsName ("DriveTurnRight")) {
				
				animator.CrossFade ("DriveTurnRight",0.1f);
			}
		}
		if (CrossPlatformInputManager.GetAxis ("Horizontal") < 0) {
			if (!animator.GetCurrentAnimatorStateInfo (0).IsName ("DriveTurnLeft")) {

				animator.CrossFade ("DriveTurnLeft",0.1f);
			}
		}
		// Idle needs the axis to be exactly zero, so any small leftover input keeps a turn pose.
		if (CrossPlatformInputManager.GetAxis ("Horizontal") == 0) {
			if (!animator.GetCurrentAnimatorStateInfo (0).IsName ("IdleDrive")) {
				animator.CrossFade ("IdleDrive",0.1f);
			}
		}
		oldAxis = CrossPlatformInputManager.GetAxis ("Horizontal");
	}
}
