/*
 * Test helper that spawns the daily bonus canvas from Resources and rewinds the saved reward day
 * by d days, then increments d.
 */
using System;
using UnityEngine;

public class DailyBonusExample : MonoBehaviour {

	public void OnOpen()
	{
		Instantiate(Resources.Load("DailyBonusCanvas"));
	}

	public int d;
	//后退一天
	public void OneDayLater()
	{
		DateTime m_Time = DateTime.Now;
		m_Time = m_Time.AddDays(-d++);

		PlayerPrefs.SetInt ("HasGotReward", 0);
		PlayerPrefs.SetInt ("NowDay", m_Time.DayOfYear);
		Debug.Log("OneDayLater");
	}
}
