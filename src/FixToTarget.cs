/*
 * After each frame's updates, snaps this object to target's position and facing.
 */
using UnityEngine;

public class FixToTarget : MonoBehaviour {

	public Transform target;
	// Use this for initialization
	void Start () {
		
	}
	
	void LateUpdate()
	{
		transform.position = target.position;
		transform.forward = target.forward;
	}
}
