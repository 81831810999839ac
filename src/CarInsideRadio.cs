/*
 * Animates an array of UI bars as a looping display with DOTween: each bar bounces between random
 * heights until stopped, then shrinks to zero height.
 */
using UnityEngine;
using DG.Tweening;

public class CarInsideRadio : MonoBehaviour
{

    public RectTransform[] bars;

    [ContextMenu("Play")]
    public void StartPlay()
    {
        for (int i = 0; i < bars.Length; i++)
        {
            // The int overloads of Random.Range give start heights of 0–29 and targets of 50–112,
            // while the width stays at 15.
            bars[i].sizeDelta = new Vector2(15, Random.Range(0, 30));
            bars[i].DOSizeDelta(new Vector2(15, Random.Range(50, 113)), Random.Range(0.3f, 0.5f)).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.InOutSine);
        }
    }

    [ContextMenu("Stop")]
    public void StopPlay()
    {
        for (int i = 0; i < bars.Length; i++)
        {
            // The looping yoyo tween is killed first so it no longer acts on the bar while it
            // shrinks.
            bars[i].DOKill();
            bars[i].DOSizeDelta(new Vector2(15, 0), 0.5f);
        }
    }
}
