using System.Collections.Generic;
using UnityEngine;

namespace milaTor.Widget
{
    /// <summary>
    /// Shows panels on top of each other. Push shows a panel; the "OnPanelBack" notification
    /// (SoundSetting.OnBack) hides the last pushed one again.
    /// </summary>
    public class WidgetManager : wSingleton<WidgetManager>
    {
        /// <summary>
        /// One panel per WidgetName, in the enum's order.
        /// </summary>
        public GameObject[] panels;

        class PushedPanel
        {
            public GameObject panel;
            public GameObject hiddenPanel;
        }
        List<PushedPanel> pushed = new List<PushedPanel>();

        void Awake()
        {
            // Subscribed in Awake so a manager made by Instance hears the back press right away.
            NotificationCenter.DefaultCenter.AddObserver(this, "OnPanelBack");
        }

        /// <summary>
        /// Shows the panel; with hidePrevious the panel pushed before it hides until this one goes.
        /// </summary>
        public void Push(WidgetName name, bool hidePrevious)
        {
            PushedPanel item = new PushedPanel();
            item.panel = panels[(int)name];
            if (hidePrevious && pushed.Count > 0)
            {
                item.hiddenPanel = pushed[pushed.Count - 1].panel;
                item.hiddenPanel.SetActive(false);
            }
            item.panel.SetActive(true);
            pushed.Add(item);
        }

        public void OnPanelBack()
        {
            if (pushed.Count == 0)
            {
                return;
            }
            PushedPanel item = pushed[pushed.Count - 1];
            pushed.RemoveAt(pushed.Count - 1);
            item.panel.SetActive(false);
            if (item.hiddenPanel != null)
            {
                item.hiddenPanel.SetActive(true);
            }
        }
    }
}
