using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Named notifications between components. PostNotification calls the method of that name on every
/// observer of the name, passing the Notification when the method takes one parameter.
/// Destroyed observers are skipped and dropped.
/// </summary>
public class NotificationCenter
{
    static NotificationCenter defaultCenter;

    public static NotificationCenter DefaultCenter
    {
        get
        {
            if (defaultCenter == null)
            {
                defaultCenter = new NotificationCenter();
            }
            return defaultCenter;
        }
    }

    public class Notification
    {
        public Component sender;
        public string name;

        public Notification(Component sender, string name)
        {
            this.sender = sender;
            this.name = name;
        }
    }

    Dictionary<string, List<Component>> observers = new Dictionary<string, List<Component>>();

    /// <summary>
    /// Adding the same observer twice for a name keeps one entry.
    /// </summary>
    public void AddObserver(Component observer, string name)
    {
        if (!observers.ContainsKey(name))
        {
            observers[name] = new List<Component>();
        }
        if (!observers[name].Contains(observer))
        {
            observers[name].Add(observer);
        }
    }

    public void PostNotification(Component sender, string name)
    {
        if (!observers.ContainsKey(name))
        {
            return;
        }
        Notification info = new Notification(sender, name);
        // A destroyed component compares equal to null.
        observers[name].RemoveAll(o => o == null);
        // A copy, so observers may add observers while the notification runs.
        Component[] list = observers[name].ToArray();
        for (int i = 0; i < list.Length; i++)
        {
            if (list[i] == null)
            {
                continue;
            }
            MethodInfo method = list[i].GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
            {
                continue;
            }
            object[] args = method.GetParameters().Length == 1 ? new object[] { info } : null;
            method.Invoke(list[i], BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }
}
