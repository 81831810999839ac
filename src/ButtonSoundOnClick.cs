using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonSoundOnClick : MonoBehaviour, IPointerDownHandler
{
	public AudioClip click;
	private AudioSource source;

	// Use this for initialization
	void Start()
	{
		// The handler below is empty, so presses play nothing from this class.
		source = gameObject.AddComponent<AudioSource>();
		source.clip = click;
		source.loop = false;
	}
	/// <summary>
	/// 临时去除
	/// </summary>
	/// <param name="eventData"></param>
	public void OnPointerDown(PointerEventData eventData)
	{
	}
}
