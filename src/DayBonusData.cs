/*
 * Fills each daily bonus slot's icon, normal reward, ad reward and day label from the inspector
 * array, matching slots to entries by index.
 */
using System;
using UnityEngine;

public class DayBonusData : MonoBehaviour {
    public DailyBonusControl dailyBonusControl;
    [Serializable]
    public class dayData {
        public Sprite moneyicon;
        public int money;
        public int aDMoney;
        public string dayname = "DAY1";
    }
    public dayData[] datDatas;
    void Start() {
        if (dailyBonusControl == null) {
            dailyBonusControl = FindObjectOfType<DailyBonusControl>();
        }
    }

    [ContextMenu("FreshData")]
    public void FreshData() {
        // datDatas needs at least as many entries as dayList because index i reads both; the
        // control itself is looked up in Start when left unassigned.
        for (int i = 0; i < dailyBonusControl.dayList.Count; i++) {
            CoinItem item =(CoinItem) dailyBonusControl.dayList[i];
            item.icon.sprite = datDatas[i].moneyicon;
            item.icon.SetNativeSize();
            item.nomalReward.text = "+" + datDatas[i].money;
            item.ADReward.text = "+" + datDatas[i].aDMoney;
            item.dayText.text = datDatas[i].dayname;
        }
    }
}
