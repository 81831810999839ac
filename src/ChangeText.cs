/*
 * Cycles a Text through strs every changetime seconds, starting near a random entry, and fades
 * each new string in from transparent.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ChangeText : MonoBehaviour {

	public string[] strs;
	public int nowIndex;
	public float changetime = 2f;
	// Use this for initialization
	void Start () {
		// Change increments before showing, so the first string shown follows the random pick.
		nowIndex = Random.Range (0, strs.Length);
		Change ();
	}
	void Change()
	{
		nowIndex += 1;
		if (nowIndex >= strs.Length) 
		{
			nowIndex = 0;
		}
		GetComponent<Text> ().text = strs [nowIndex];
		Invoke ("Change", changetime);
		GetComponent<Text> ().color = new Color (GetComponent<Text> ().color.r, GetComponent<Text> ().color.g,
			GetComponent<Text> ().color.b, 0);
		GetComponent<Text> ().DOFade (1, 0.5f);
	}
}
