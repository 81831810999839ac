/*
 * Keeps its object alive across scene loads, and adds an editor menu command that deletes every
 * object named Tree.
 */
using UnityEngine;

public class DontDestroy : MonoBehaviour {
	// Use this for initialization
	void Start () {
		DontDestroyOnLoad (gameObject);
	}
	[ContextMenu("DestroyTrees")]
	void DestroyTrees()
	{
		while (GameObject.Find ("Tree") != null) {
			DestroyImmediate(GameObject.Find ("Tree"));
		}
	}
}
