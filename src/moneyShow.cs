/*
 * Shows the user's money with the counting animation by polling it every half second. When
 * TimeManager.scale is zero it waits on the real-time clock instead of WaitForSeconds, so polling
 * keeps going.
 */
using System.Collections;
using UnityEngine;

public class moneyShow : NumberShowWithAnim {

    public enum moneyType {
        money,
    }
    public moneyType _moneyType;
    public override void OnEnable() {
        base.OnEnable();
    }
    public override void OnDisable() {
        base.OnDisable();
    }
    public override IEnumerator DoUpdate() {
        while (true) {
            if (TimeManager.scale == 0f) {
                yield return StartCoroutine(CoroutineUtil.WaitForRealSeconds(0.5f));
            }
            else {
                yield return new WaitForSeconds(0.5f);
            }
            FreashCoins(Main.Sington().GetUserData().money);
        }
    }
}
