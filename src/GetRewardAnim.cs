/*
 * Plays a floating reward text: PlayAnim clones the template, moves the clone up by moveDistance
 * over 80% of animTime, then Anim2 fades it out over the remaining 20% and destroys it. Both
 * tweens use SetUpdate(true), so they run even when the time scale is zero.
 */
using DG.Tweening;
using UnityEngine;

public class GetRewardAnim : MonoBehaviour
{
	public Transform targetText;
	public float animTime = 2;
	public float moveDistance = 20;
	void Start()
	{
	}
	[ContextMenu("PlayAnim")]
	public void PlayAnim()
	{
		if (targetText)
		{
			//创建物体
			Transform _targetText = (Transform)Instantiate(targetText, targetText.position, targetText.rotation);
			_targetText.gameObject.SetActive(true);
			_targetText.parent = targetText.parent;
			_targetText.localScale = Vector3.one;
			//上移
			_targetText.DOMoveY(_targetText.position.y+ moveDistance, animTime * 0.8f).SetUpdate(true).OnComplete(() => Anim2(_targetText));
		}
	}
	public void Anim2(Transform _targetText)
	{
		if (_targetText.GetComponent<CanvasGroup>())
		{
			_targetText.GetComponent<CanvasGroup>().DOFade(0, animTime * 0.2f).SetUpdate(true).OnComplete(() => {
				Destroy(_targetText.gameObject);
			});
		}
		else
		{
			_targetText.gameObject.AddComponent<CanvasGroup>().DOFade(0, animTime * 0.2f).SetUpdate(true).OnComplete(()=> {
					Destroy(_targetText.gameObject);
			});
		}
	}
}
