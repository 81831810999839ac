/*
 * Attaches body to a parked vehicle and makes body subject to physics.
 */
using UnityEngine;

public class ConnectBodyToTruck : MonoBehaviour {

	public GameObject body;
	// Use this for initialization
	void Start () {
		
	}
	void ParkOK(GameObject target)
	{
		// Connect is looked up under the target's root, so any child collider of the vehicle
		// works.
		Transform connect = target.transform.root.FindChild ("Connect");
		body.transform.position = connect.position;
		body.GetComponent<CharacterJoint>().connectedBody = target.transform.root.GetComponent<Rigidbody>();
		target.transform.root.GetComponent<PartyBus>().nowConnetBody = body;
		body.GetComponent<Rigidbody>().isKinematic = false;
	}
}
