using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The daily bonus panel: dayList holds one item per day, in order (CoinItem components;
/// DayBonusData fills them).
/// </summary>
public class DailyBonusControl : MonoBehaviour
{
    public List<MonoBehaviour> dayList = new List<MonoBehaviour>();
}
