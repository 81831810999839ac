// Stand-in for CnControls (the on-screen touch controls): the dpad axis component and
// CnInputManager.GetAxis over the axes the touch controls (here: the host) set.
using System.Collections.Generic;
using UnityEngine;

namespace CnControls
{
    /// <summary>One dpad button's axis; AxisMultiplier is the value (and sign) it gives when pressed.</summary>
    public class DpadAxis : MonoBehaviour
    {
        public float AxisMultiplier = 1f;
    }

    public static class CnInputManager
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        static CnInputManager()
        {
            Engine.Resetting += axes.Clear;
        }

        /// <summary>The axis value the host set, 0 when unset.</summary>
        public static float GetAxis(string axisName)
        {
            float v;
            return axes.TryGetValue(axisName, out v) ? v : 0f;
        }

        /// <summary>Host side (not in CnControls): sets an axis as a touch control would (cleared by Engine.Reset).</summary>
        public static void SetAxis(string axisName, float value) { axes[axisName] = value; }
    }
}
