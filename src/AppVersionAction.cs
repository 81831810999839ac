/*
 * Runs one-time actions tied to an app version at start-up, each tracked by a PlayerPrefs flag
 * keyed on version name and code. Start builds a list of VersionAction entries and passes it to
 * CheckAndInvoke, which tries each entry in list order. As written, the list is empty, so nothing
 * runs until entries are added.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class AppVersionAction : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
        SetVersionActions();
	}
	
	// Update is called once per frame
	void Update ()
    {

	}

    void SetVersionActions ()
    {
        // Each entry added here pairs a version name and code with a method such as
        // VersionCode_1_Action.
        List<VersionAction> actions = new List<VersionAction>();

        VersionAction.CheckAndInvoke(actions);
    }

    #region Version Additional Actions

    void VersionCode_1_Action ()
    {

    }

    void VersionCode_2_Action ()
    {

    }
    #endregion
    [Serializable]
    public class VersionAction
    {
        public string versionName;
        public string versionCode;
        public Action additionAction;

        public VersionAction(string versionName, string versionCode, Action additionAction)
        {
            this.versionName = versionName;
            this.versionCode = versionCode;
            this.additionAction = additionAction;
        }

        private string prefsKey
        {
            get
            {
                // Name "1.2" with code "5" gives "VersionAction (1.2:5)"; changing either value
                // makes the action run again.
                return "VersionAction (" + versionName + ":" + versionCode + ")";
            }
        }

        public void CheckAndInvokeVersionAction()
        {
            if (PlayerPrefs.GetInt(prefsKey, 0) == 1)
            {
                Debug.Log(prefsKey + " Has Been Invoke Addition Action");
                return;
            }
            else
            {
                // The flag is set before the action runs, so an action that throws is only logged
                // and is not retried on later launches.
                PlayerPrefs.SetInt(prefsKey, 1);
                try
                {
                    Debug.Log(prefsKey + " begin Invoke Addition Action");
                    // A null additionAction throws here and is caught below like any other
                    // failure.
                    additionAction();
                    Debug.Log(prefsKey + " end Invoke Addition Action");
                }
                catch (Exception e)
                {
                    Debug.Log(prefsKey + " exception Invoke Addition Action : " + e.Message);
                }
            }
        }

        public static void CheckAndInvoke(List<VersionAction> versionActions)
        {
            for (int i = 0; i < versionActions.Count; i++)
            {
                versionActions[i].CheckAndInvokeVersionAction();
            }
            Debug.Log("End VersionAction Checker");
        }
    }

}
