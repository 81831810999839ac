/*
 * Switches a d-pad between forward and reverse, showing the matching button; Start selects
 * forward.
 */
using UnityEngine;

public class DirCtrl : MonoBehaviour {

	public CnControls.DpadAxis button;
	public TwoStateButton dButton;
	public TwoStateButton rButton;
	// Use this for initialization
	void Start () {
		OnUp ();
	}
	public void OnUp()
	{
		// A multiplier of 1 keeps the axis sign, and -1 in OnDown flips it.
		button.AxisMultiplier = 1f;
		rButton.gameObject.SetActive (false);
		dButton.gameObject.SetActive (true);
	}
	public void OnDown()
	{
		rButton.gameObject.SetActive (true);
		dButton.gameObject.SetActive (false);
		button.AxisMultiplier = -1;
	}
}
