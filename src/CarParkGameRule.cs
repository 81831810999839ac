using System.Collections.Generic;
using DarkTonic.MasterAudio;
using UnityEngine;

/// <summary>
/// The rules of the driving level: starts the level's mission, counts the level as played when
/// EndTriger posts "MissionComplete", and runs the car radio's playlist.
/// </summary>
public class CarParkGameRule : MonoBehaviour
{
    public static CarParkGameRule single;

    public RCCCarControllerV2 userCar;
    public InGameMission ingameMission;
    public SmoothFollow followCamera;

    /// <summary>
    /// Radio tracks (MasterAudio sound group names), played in order.
    /// </summary>
    public List<string> muiscList = new List<string>();
    /// <summary>
    /// Index of the playing track; -1 while the radio is off.
    /// </summary>
    public int nowMuisc = -1;

    void Awake()
    {
        single = this;
    }

    void Start()
    {
        ingameMission.InitData(Main.Sington().GetNowLevelData(Main.Sington().GetUserData().nowlevel));
        NotificationCenter.DefaultCenter.AddObserver(this, "MissionComplete");
    }

    public void MissionComplete()
    {
        RatemeLevelHandler.AddPlayedLevelCount();
    }

    /// <summary>
    /// Plays the next track and returns its name; after the last track the radio switches off and
    /// "" is returned, and the next call starts again from the first track.
    /// </summary>
    public string PlayNextMuisc()
    {
        nowMuisc++;
        if (nowMuisc >= muiscList.Count)
        {
            nowMuisc = -1;
            return string.Empty;
        }
        MasterAudio.PlaySound(muiscList[nowMuisc]);
        return muiscList[nowMuisc];
    }
}
