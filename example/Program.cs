/*
 * Runs the driving scene without a player: it builds the scene, steps frames through Engine,
 * presses dashboard buttons by invoking their click events, and prints what the game's components
 * show. Most checks follow an action and a short Engine.Run, so the components get frames to react
 * before values are read.
 */
using System;
using CnControls;
using DarkTonic.MasterAudio;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: builds the driving scene, runs frames as the engine would, presses a few of the
/// dashboard's buttons and prints what the game's own code shows.
/// </summary>
public static class Program
{
    /// <summary>
    /// Set once in Main and read by Show, so Show works only after Build has returned.
    /// </summary>
    static DrivingScene s;

    public static void Main()
    {
        s = DrivingScene.Build();
        Engine.Step();
        Console.WriteLine("Level task 1: " + s.mission.SucceedInfo(1));
        Console.WriteLine("Car look: body " + s.bus.body.GetTexture("_MainTex") + ", steer angle " + s.controller.steerAngle + ", top speed " + s.controller.maxspeed);

        // Drive at 40 with the wheel turned half right.
        s.body.velocity = new Vector3(0, 0, 40 / 3.6f);
        // The velocity above is 40 / 3.6 ≈ 11.1 units per second along z, the usual km/h to m/s
        // step.
        CnInputManager.SetAxis("Horizontal", 0.5f);
        Engine.Run(1f);
        Show("Driving");

        Press(s.ui.leftFlashButton);
        Engine.Run(0.1f);
        Console.WriteLine("Left indicator: back lamp " + On(s.ctrl.leftBackLight) + ", inside lamp " + s.ctrl.leftFlashUiLight.color);
        // CarLight has three icon states, so it is pressed twice before both headlights are read.
        Press(s.ui.carLightButton);
        Press(s.ui.carLightButton);
        Console.WriteLine("Headlights: near " + On(s.ctrl.nearLight) + ", far " + On(s.ctrl.farLight));
        Press(s.ui.wiperButton);
        Engine.Run(0.25f);
        Console.WriteLine("Wipers: right wiper at " + s.ctrl.swperRight.localEulerAngles);
        Press(s.ui.audioButton);
        Console.WriteLine("Radio: " + s.ui.audioMusicText.text);
        // The horn is a plain Button rather than a TwoStateButton, so its click is invoked
        // directly instead of through Press.
        s.ui.trumpetButton.onClick.Invoke();
        Console.WriteLine("Horn: " + MasterAudio.lastSound);

        // Into reverse, brake to a stop.
        Press(s.ui.carRunDir.GetComponent<DirCtrl>().dButton);
        s.body.velocity = Vector3.zero;
        CnInputManager.SetAxis("Jump", 1);
        Engine.Run(0.5f);
        Show("Stopped in reverse");
        Console.WriteLine("Brake lamp " + On(s.ctrl.breakLight) + ", reverse lamp " + On(s.ctrl.backRunLight));

        // Sends OnTriggerEnter to the end trigger with the car's BoxCollider, in place of a
        // physical overlap.
        s.end.SendMessage("OnTriggerEnter", s.car.GetComponent<Collider>());
        // The count rises when "MissionComplete" is posted, which CarParkGameRule observes and
        // answers with AddPlayedLevelCount.
        Console.WriteLine("Levels played: " + RatemeLevelHandler.PlayedLevelCount());
        InGameMission m = s.mission;
        Console.WriteLine(string.Format("Mission: distance {0:F1}, left indicator {1:F2}s, wipers {2:F2}s, arrows {3:F2}s, hits {4}",
            m.totalRunDistance, m.openLeftFlashTime, m.swperKeepTime, m.arrowCtrlKeeptime, m.totalHitTimes));
    }

    /// <summary>
    /// StateButton puts the Button and the TwoStateButton on one object, so GetComponent finds the
    /// click event there.
    /// </summary>
    static void Press(TwoStateButton b) { b.GetComponent<Button>().onClick.Invoke(); }

    static string On(GameObject g) { return g.activeSelf ? "on" : "off"; }

    static void Show(string what)
    {
        Console.WriteLine(what + ": " + s.ui.speedText.text + " / " + s.ctrl.speedText.text + ", gear " + s.ui.dirText.text
            + ", speed needle " + s.ui.speedArrow.localEulerAngles.z.ToString("F1") + ", wheel " + s.ctrl.steeringWheel.localEulerAngles.z.ToString("F1"));
    }
}
