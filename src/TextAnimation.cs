/*
 * Reveals tipInfo letter by letter by tweening a length value with DOTween and showing that many
 * leading characters. StartTween kills any earlier tween on this component and resets the length.
 * It then loops forever with the chosen loop type, ignoring time scale. Destroying the component
 * kills the tween.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class TextAnimation : MonoBehaviour
{
    public float delay;
    public float duration = 1f;
    public Ease easeType = Ease.Linear;
    public Text item;
    public string tipInfo;
    public float currentLength;
    public float startValue;
    public float endValue;

    public LoopType loopType;

    // Use this for initialization
    void Start()
    {
        StartTween();
    }

    [ContextMenu("StartTween")]
    public void StartTween()
    {
        EndTween();
        currentLength = startValue;
        FreshText();
        // SetId(this) is what lets DOKill on this component find and stop the tween.
        DOTween.To(() => currentLength, x => currentLength = x, endValue, duration)
           .SetLoops(-1, loopType)
           .SetUpdate(true)
           .SetEase(easeType)
           .OnUpdate(FreshText)
           .SetDelay(delay)
           .SetId(this);
    }

    void FreshText()
    {
        // The clamp keeps Substring in range: for "Loading" (7 characters), a length of 9.6
        // truncates to 9 and shows all 7 characters, and -1 shows an empty string.
        item.text = tipInfo.Substring(0, Mathf.Clamp((int)currentLength, 0, tipInfo.Length));
    }

    [ContextMenu("EndTween")]
    public void EndTween()
    {
        this.DOKill(false);
    }

    public void OnDestroy()
    {
        EndTween();
    }
}
