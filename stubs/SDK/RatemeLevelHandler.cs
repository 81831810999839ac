// Stand-in for the publisher's SDK: RatemeLevelHandler, the count of levels played (kept in
// PlayerPrefs), which the SDK uses to decide when to ask for a rating.
using UnityEngine;

public static class RatemeLevelHandler
{
    const string playedLevelCountKey = "RatemePlayedLevelCount";

    public static int PlayedLevelCount()
    {
        return PlayerPrefs.GetInt(playedLevelCountKey, 0);
    }

    /// <summary>Counts one more played level (CarParkGameRule calls it when a level is complete).</summary>
    public static void AddPlayedLevelCount()
    {
        PlayerPrefs.SetInt(playedLevelCountKey, PlayedLevelCount() + 1);
    }
}
