/*
 * Collects per-level mission statistics that other components write into each frame: signal,
 * wiper, speed and control-scheme timers, distance, current speed and collision counts. It also
 * holds the level's three mission texts; InitData must run before FailInfo or SucceedInfo, which
 * index them. It finds the target nearest a given transform on the ground plane from either of two
 * lists.
 */
using UnityEngine;
using System.Collections.Generic;

public class InGameMission : MonoBehaviour
{
    public bool star1;
    public bool star2;
    public bool star3;

    public float nowCarspeed;

    public float openLeftFlashTime;
    public float openRightFlashTime;
    public float doubleFlashKeepTime;
    public float swperKeepTime;
    public float firstCameraKeepTime;
    public float maxSpeedKeepTime;
    public bool isInCanNotHitTrigger;
    public int npcHitTimes;
    public int totalHitTimes;
    public float totalRunDistance;

    public float arrowCtrlKeeptime;
    public float wheelCtrlKeepTime;
    public float gravityCtrlKeepTime;

    public int parkFailTimes = 0;

    private GameDataEditor.GDELevelDataData levelData;

    public List<Transform> mainTarget = new List<Transform>();
    public List<Transform> othertarget = new List<Transform>();
    public List<string> missionInfos;

    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// The texts are stored in order, so task n maps to entry n-1.
    /// </summary>
    public void InitData(GameDataEditor.GDELevelDataData data)
    {
        levelData = data;
        missionInfos = new List<string>();
        missionInfos.Add(data.mission1);
        missionInfos.Add(data.mission2);
        missionInfos.Add(data.mission3);
    }

    public string FailInfo(int index)
    {
        // index is one-based: FailInfo(1) gives "TASK1 " followed by mission1. An index of 0 or
        // above 3 is out of range.
        return "TASK" + index + " " + missionInfos[index - 1];
    }

    public string SucceedInfo(int index)
    {
        return "TASK" + index + " " + missionInfos[index - 1];
    }
    public void OpenStar(int index)
    {
    }
    public void CloseStar(int index)
    {
    }

    public void FreashStars()
    {

    }

    /// <summary>
    /// Hits count only while isInCanNotHitTrigger is true; this class never sets that flag itself.
    /// </summary>
    public void AddNpcHit()
    {
        if (isInCanNotHitTrigger)
        {
            npcHitTimes++;
        }
    }
    public void AddHit()
    {
        if (isInCanNotHitTrigger)
        {
            totalHitTimes++;
        }
    }

    Vector3 point1;
    Vector3 point2;
    /// <summary>
    /// Heights are zeroed so distance is measured on the horizontal plane. point1 and point2 are
    /// reused scratch fields.
    /// </summary>
    float GetTwoTargetDistance(Transform target1, Transform target2)
    {
        point1 = target1.position;
        point2 = target2.position;
        point1.y = 0;
        point2.y = 0;
        return Vector3.Distance(point1, point2);
    }

    /// <summary>
    /// isother chooses othertarget over mainTarget. Returns null for an empty list and the sole
    /// entry for one element. On a tie the earlier entry wins, because only a strictly greater
    /// distance replaces it.
    /// </summary>
    public Transform GetNearestTarget(Transform self, bool isother)
    {
        Transform nearest = null;
        if (isother)
        {
            if (othertarget.Count == 0)
            {
                return null;
            }
            if (othertarget.Count == 1)
            {
                return othertarget[0];
            }

            nearest = othertarget[0];
            for (int i = 1; i < othertarget.Count; i++)
            {
                if (GetTwoTargetDistance(nearest, self) > GetTwoTargetDistance(othertarget[i], self))
                {
                    nearest = othertarget[i];
                }
            }
        }
        else
        {
            if (mainTarget.Count == 0)
            {
                return null;
            }
            if (mainTarget.Count == 1)
            {
                return mainTarget[0];
            }

            nearest = mainTarget[0];
            for (int i = 1; i < mainTarget.Count; i++)
            {
                if (GetTwoTargetDistance(nearest, self) > GetTwoTargetDistance(mainTarget[i], self))
                {
                    nearest = mainTarget[i];
                }
            }
        }
        return nearest;
    }
}
