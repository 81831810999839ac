/*
 * Fades a full-screen image to opaque and back as a scene transition, running optional callbacks
 * around it. startBlack raises the canvas sorting order and fades in over blackTime. After
 * duringTime, endBlack fades out over whiteTime, and endAction then runs endaction, which includes
 * dropping the order back to -2. The first instance to start becomes the shared single.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;

using UnityEngine.SceneManagement;
public class BlackCanvas : MonoBehaviour {
	public UnityAction action = null;
	public UnityAction endaction = null;
	public UnityAction startaction1 = null;
	public float blackTime = 1f;
	public float whiteTime = 0.5f;
	public float duringTime = 0.5f;
	public Image image;
	public static BlackCanvas single;
	// Use this for initialization
	void Start () {
		
		image = GetComponent<Image> ();
		if (BlackCanvas.single == null) {
			BlackCanvas.single = this;
		}
	}

	void Update () {
	}

	public void startBlack()
	{
		// Each call subscribes again, so repeated transitions stack duplicate handlers until
		// clearActions resets all three delegates.
		action += setSortOrderHigh;
		if(action!=null)
		{
			
			action ();
		}
		image.DOFade (1, blackTime).OnComplete (delegate 
			{
				Invoke("endBlack",duringTime);
			});
	}
	public void setSortOrderHigh()
	{
		GetComponent<Canvas>().sortingOrder = 2;
	}
	
	public void setSortOrderBottom()
	{
		GetComponent<Canvas>().sortingOrder = -2;
	}
	public void endBlack()
	{
		
		// startaction1 fires as the fade-out begins, while endaction waits for it to finish.
		endaction += setSortOrderBottom;
		if(startaction1 != null)
			startaction1();
		image.DOFade (0, whiteTime).OnComplete (endAction);
	}
	public void clearActions()
	{
		if (action != null) {
			action = null;
		}
		if (endaction != null) {
			endaction = null;
		}
		if (startaction1 != null) {
			startaction1 = null;
		}
	}
	
	public void endAction()
	{
		if(endaction!=null)
		{
			endaction();
		}
	}
}
