/*
 * Displays a number that counts up or down to each new value instead of jumping. OnEnable starts
 * the DoUpdate coroutine, which subclasses override to poll a value and pass it to FreashCoins,
 * and OnDisable stops it. FreshFlag blocks new targets while a count is running, so values
 * arriving mid-count are skipped until it ends.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System;
using DarkTonic.MasterAudio;

public class NumberShowWithAnim : MonoBehaviour {
    public Text text;

    int money = 232;//默认金币，可修改
    bool firstEnter = true;
    bool FreshFlag = true;
    IEnumerator updateRoutine;
    void Start() {
    }
    public virtual void OnEnable() {
        StartUpdate();
    }

    public virtual void OnDisable() {
        StopUpdate();
        // A count cut short by the disable ends on its amount, so later updates are taken again.
        if (FreshFlag == false) {
            text.text = money.ToString();
            FreshFlag = true;
        }
    }
    public void StartUpdate() {
        updateRoutine = DoUpdate();
        StartCoroutine(updateRoutine);
    }
    public void StopUpdate() {
        if (updateRoutine != null) {
            StopCoroutine(updateRoutine);
            updateRoutine = null;
        }
    }
    public virtual IEnumerator DoUpdate() {
        yield return null;
    }
    //动画 针对数字
    public void FreashCoins(int targetNumber) {
        if (FreshFlag == false) return;
        // The first value is shown directly, with no count or sound; because money then equals the
        // target, the check below does nothing.
        if (firstEnter) {
            text.text = targetNumber.ToString();
            money = targetNumber;
            firstEnter = false;
        }
        if (targetNumber != money) {
            FreshFlag = false;
            money = targetNumber;//获取金币数量
            // The count starts from whatever the text currently shows, so the text must hold a
            // plain integer.
            int from = int.Parse(text.text.ToString());
            StartCoroutine(DoAnim(text, from, targetNumber, 1, () => {
                FreshFlag = true;
            }));
            MasterAudio.PlaySound("GetReward");
        }
    }
    //动画 针对数字
    public IEnumerator DoAnim(Text numberText, int from, int to, float time = 2, System.Action callback = null) {
        float timer = 0;
        while (timer <= time) {
            if (TimeManager.scale == 0f)
                timer += Time.unscaledDeltaTime;
            else {
                timer += Time.deltaTime;
            }
            // Linear step: counting from 100 to 300 over 1 second, the text shows 150 at timer
            // 0.25; timer can pass time slightly, so the line after the loop sets the exact
            // target.
            numberText.text = ((int)(from + (timer / time) * (to - from))).ToString();
            yield return null;
        }
        numberText.text = to.ToString();
        if (callback != null)
            callback();
    }

    /// <summary>
    /// 子协程工具
    /// </summary>
    public static class CoroutineUtil {
        public static IEnumerator WaitForRealSeconds(float time) {
            float start = Time.realtimeSinceStartup;
            while (Time.realtimeSinceStartup < start + time) {
                yield return null;
            }
        }
    }
}
