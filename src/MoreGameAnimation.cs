/*
 * Shows one of two objects depending on whether promotion is enabled. While the promoted object is
 * active, it replays an animation every timeDuration seconds of unscaled time. EndPlayAnimation
 * resets the timer and triggers a shake tween, from the animation's completion callback in One
 * mode or half a second after starting otherwise.
 */
using PromotSystem;
using DG.Tweening;
using UnityEngine;

public class MoreGameAnimation : MonoBehaviour {
    public bool hasPromote;
    public GameObject hasObject;
    public GameObject noObject;

    public float timeDuration;

    public UiAnimation yoAnimation;
    private float timer;//计时器
    private bool isPlaying;

    void Start() {
        // Starting the timer full makes the first play happen on the first frame the promoted
        // object is active.
        timer = timeDuration;
    }
    void Update() {
        hasObject.SetActive(PromotSystemManagers.Instance().enablePromot);
        noObject.SetActive(!PromotSystemManagers.Instance().enablePromot);
        if (hasObject.activeInHierarchy == true || hasObject.activeSelf == true) {
            timer += Time.unscaledDeltaTime;
            if (!isPlaying && timer > timeDuration) {//播放动画
                isPlaying = true;
                UnityEngine.Events.UnityAction cc = null;
                if (yoAnimation.loop == UiAnimation.LopExeMode.One) {
                    cc = () => {
                        EndPlayAnimation();
                    };
                }
                yoAnimation.PlayOnce(cc, true);
                if (yoAnimation.loop != UiAnimation.LopExeMode.One) {
                    DOVirtual.DelayedCall(0.5f, EndPlayAnimation);
                }
            }
        }
    }

    public void EndPlayAnimation() {
        timer = 0;
        isPlaying = false;
        UITween.ShowTween("yojoShake");
    }
}
