using UnityEngine;
using DG.Tweening;
public class Tip : MonoBehaviour {

	public bool readOver = false;
	// Use this for initialization
	void Start () {
		// Input is ignored for one second so the tap that opened the tip does not also close it.
		DOVirtual.DelayedCall (1f, ReadOver);
		// Pauses game time until the tip is dismissed.
		TimeManager.scale = 0f;
	}
	void ReadOver()
	{
		readOver = true;
	}
	// Update is called once per frame
	void Update () {
		// Time is restored only on dismissal; destroying the tip another way leaves the game
		// paused.
		if (readOver && Input.GetMouseButtonDown (0)) {
			Destroy (gameObject);
			TimeManager.scale = 1f;
		}
	}
}
