/*
 * Locks or unlocks the banner ad through SDKManager for a GameObject, and can tie this to the
 * component's enable and disable. Enabling locks only when autoLockBanner is set, and disabling
 * unlocks only when autoUnLockBanner is set, so both flags are needed for a paired lock and
 * release.
 */
using UnityEngine;

public class BannerToggler : MonoBehaviour
{
    public bool autoLockBanner = false;

    public bool autoUnLockBanner = false;

    // Use this for initialization
    void Start()
    {

    }

    public void OnEnable()
    {
        if (autoLockBanner)
            LockBanner();
    }

    public void OnDisable()
    {
        if (autoUnLockBanner)
            UnLockBanner();
    }

    public void LockBanner()
    {
        LockBanner(this.gameObject);
    }

    public void UnLockBanner()
    {
        UnLockBanner(this.gameObject);
    }

    public void LockBanner(GameObject item)
    {
        SDKManager.LockBanner(item);
    }

    public void UnLockBanner(GameObject item)
    {
        SDKManager.UnLockBanner(item);
    }
}
