using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One day of the daily bonus panel: the coin icon, the normal and the ad reward, and the day name.
/// </summary>
public class CoinItem : MonoBehaviour
{
    public Image icon;
    public Text nomalReward;
    public Text ADReward;
    public Text dayText;
}
