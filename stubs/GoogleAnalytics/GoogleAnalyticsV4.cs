// Stand-in for Google Analytics for Unity (GoogleAnalyticsV4): the tracker component of the scene.
// Nothing is sent anywhere; LogEvent prints the event and keeps it in loggedEvents.
using System.Collections.Generic;
using UnityEngine;

public class GoogleAnalyticsV4 : MonoBehaviour
{
    /// <summary>One logged event, as LogEvent received it.</summary>
    public class LoggedEvent
    {
        public string category;
        public string action;
        public string label;
        public long value;
    }

    static GoogleAnalyticsV4 instance;

    /// <summary>Every event logged on this tracker, oldest first.</summary>
    public List<LoggedEvent> loggedEvents = new List<LoggedEvent>();

    void Awake()
    {
        instance = this;
    }

    /// <summary>The tracker of the scene; null (Unity's null) when there is none or it was destroyed.</summary>
    public static GoogleAnalyticsV4 getInstance()
    {
        return instance;
    }

    public void LogEvent(string eventCategory, string eventAction, string eventLabel, long value)
    {
        Debug.Log("GoogleAnalyticsV4 event: " + eventCategory + " | " + eventAction + " | " + eventLabel + " | " + value);
        loggedEvents.Add(new LoggedEvent { category = eventCategory, action = eventAction, label = eventLabel, value = value });
    }
}
