// Stand-in for Unity Standard Assets' CrossPlatformInputManager
// (UnityStandardAssets.CrossPlatformInput): virtual axes and buttons that the host sets.
using System.Collections.Generic;
using UnityEngine;

namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly Dictionary<string, int> pressedFrame = new Dictionary<string, int>();

        static CrossPlatformInputManager()
        {
            Engine.Resetting += () => { axes.Clear(); pressedFrame.Clear(); };
        }

        /// <summary>The axis value set with SetAxis, 0 when unset.</summary>
        public static float GetAxis(string name)
        {
            float v;
            return axes.TryGetValue(name, out v) ? v : 0f;
        }

        /// <summary>True only during the frame after SetButtonDown.</summary>
        public static bool GetButtonDown(string name)
        {
            int f;
            return pressedFrame.TryGetValue(name, out f) && f == Time.frameCount;
        }

        /// <summary>Host side: sets a virtual axis (cleared by Engine.Reset).</summary>
        public static void SetAxis(string name, float value) { axes[name] = value; }

        /// <summary>Host side: presses a virtual button; GetButtonDown is true during the next frame.</summary>
        public static void SetButtonDown(string name) { pressedFrame[name] = Time.frameCount + 1; }
    }
}
