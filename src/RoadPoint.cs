/*
 * Chained markers that each destroy their own object in Start.
 */
using UnityEngine;

public class RoadPoint : MonoBehaviour {

	public RoadPoint next;

	// Use this for initialization
	void Start () {
		Destroy (gameObject);
	}
	void LoadCar()
	{
	}
	void Update () {
		
	}
	void OnDrawGizmos() {
	}
	void OnTriggerEnter(Collider other)
	{
		// A point missing next takes over the touching point's next and removes that point,
		// joining the chain across it.
		if (next == null && other.GetComponent<RoadPoint> ()) {
			next = other.GetComponent<RoadPoint> ().next;
			Destroy (other.gameObject);
		}
	}
}
