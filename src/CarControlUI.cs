/*
 * Switches among several control-scheme objects so only the chosen one stays active. It picks the
 * index saved under the CtrlType preference whenever a FreashCtrl notification arrives, and it
 * posts that notification to itself at start so the saved choice applies at once.
 */
using UnityEngine;

public class CarControlUI : MonoBehaviour {

    public GameObject[] contrls;
    public int nowId = 0;
	void Start () {

        // Registering must come before the post on the next line, so that the post reaches this
        // same component and applies the saved scheme.
        NotificationCenter.DefaultCenter.AddObserver(this, "FreashCtrl");
        NotificationCenter.DefaultCenter.PostNotification(this, "FreashCtrl");
	}
	
    public void FreashCtrl(NotificationCenter.Notification info)
    {
        // Defaults to scheme 0 when no CtrlType has been saved; a saved value outside the contrls
        // bounds throws inside ChangeCtrl.
        ChangeCtrl(PlayerPrefs.GetInt("CtrlType", 0));
    }

    public void ChangeCtrl(int id)
    {
        for (int i = 0; i < contrls.Length; i++)
        {
            contrls[i].SetActive(false);
        }
        // Activated after the loop so the chosen entry ends up the only active one; nowId is read
        // by the vehicle controller to time each scheme.
        contrls[id].SetActive(true);
        nowId = id;
    }

    [ContextMenu("ChangeTo1")]
    public void ChangeTo1()
    {
        ChangeCtrl(0);   
    }

    [ContextMenu("ChangeTo2")]
    public void ChangeTo2()
    {
        ChangeCtrl(1);   
    }

    [ContextMenu("ChangeTo3")]
    public void ChangeTo3()
    {
        ChangeCtrl(2);
    }
}
