/*
 * Shows a first-purchase reward button only after the player has played at least requireLevelCount
 * levels and has no recorded purchases. The check runs half a second after Start, and
 * CheckAllButtonState can repeat it for every instance. The first time any instance becomes
 * visible, it fires firstShowAction once, remembered in PlayerPrefs.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;

public class FirstPurchaseRewardButton : MonoBehaviour
{
    public int requireLevelCount = 3;
    public UnityEvent firstShowAction = new UnityEvent();
    // Use this for initialization
    void Start()
    {
        DOVirtual.DelayedCall(0.5f, () =>
        {
            CheckButtonState();
        });
    }

    // Update is called once per frame
    void Update()
    {
    }

    [ContextMenu("CheckButtonState")]
    public bool CheckButtonState()
    {
        bool flag = false;
        // With the default of 3, a played count of 2 hides the button, and 3 or more moves on to
        // the purchase check.
        if (RatemeLevelHandler.PlayedLevelCount() < requireLevelCount)
            flag = false;
        else
            flag = true;//achievement finshed
        if (flag && SDKManager.Instance().TotalPurchaseCount() != 0)
            flag = false;//have not purchase item
        Debug.Log(this.GetType().ToString() + " --> Check State : " + flag);
        // A deactivated button can still be shown again by CheckAllButtonState, which also finds
        // inactive instances.
        this.gameObject.SetActive(flag);
        if (flag)
            CheckFirstShowAction();
        return flag;
    }

    public void CheckFirstShowAction()
    {
        if (PlayerPrefs.GetInt("FirstPurchaseReward", 0) == 0)
        {
            if (firstShowAction != null)
                firstShowAction.Invoke();
            // All instances share this key, so only the first one ever shown fires its action.
            PlayerPrefs.SetInt("FirstPurchaseReward", 1);
        }
            
    }

    public static void  CheckAllButtonState()
    {
        var allButton = FindObjectsOfType<FirstPurchaseRewardButton>(true);
        for (int i = 0; i < allButton.Length; i++)
        {
            allButton[i].CheckButtonState();
        }
    }

}
