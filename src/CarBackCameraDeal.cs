/*
 * Each frame, while the follow camera's current data is named CarBack, sets its y angle offset to
 * -45 when useAngel is true, or to 0 otherwise.
 */
using UnityEngine;

public class CarBackCameraDeal : MonoBehaviour {
	public bool useAngel = false;
	SmoothFollow followcamera;
	// Use this for initialization
	void Start () {
		followcamera = GetComponent<SmoothFollow> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (useAngel) {
			// x and z are kept, and y is rewritten every frame, so other changes to it do not
			// last.
			if (followcamera.nowFollowData.name == "CarBack") {
				followcamera.nowFollowData.angleOffset = new Vector3(followcamera.nowFollowData.angleOffset.x,-45f,followcamera.nowFollowData.angleOffset.z);
			}
		} else {
			if (followcamera.nowFollowData.name == "CarBack") {
				followcamera.nowFollowData.angleOffset = new Vector3(followcamera.nowFollowData.angleOffset.x,0,followcamera.nowFollowData.angleOffset.z);
			}
		}
	}
}
