// Stand-in for the publisher's ads/billing SDK: SDKComponent, the base of components that the SDK
// calls back (a paid purchase, a refresh of SDK state).
using UnityEngine;

public class SDKComponent : MonoBehaviour
{
    /// <summary>Called by SDKManager.BillItem when the purchase this component asked for is paid.</summary>
    public virtual void BuySucceeded()
    {
    }

    /// <summary>Called by SDKManager.FreashSDKComponents after the SDK's state changed.</summary>
    public virtual void FreashData()
    {
    }
}
