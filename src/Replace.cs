/*
 * On Awake, spawns replaceObj at this object's pose under the same parent, then destroys itself.
 */
using UnityEngine;

public class Replace : MonoBehaviour {

	public GameObject replaceObj;

	void Awake()
	{
		Debug.Log ("xdcfds");
		GameObject clone = (GameObject)Instantiate(replaceObj,transform.position,transform.rotation);
		clone.transform.parent = transform.parent;
		Destroy (gameObject);
	}

}
