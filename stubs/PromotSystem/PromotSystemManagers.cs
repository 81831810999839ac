// Stand-in for the publisher's PromotSystem (PromotSystem.PromotSystemManagers): the promotion manager.
// Nothing is promoted (enablePromot false) until something sets it; a test sets it directly.
using UnityEngine;

namespace PromotSystem
{
    public class PromotSystemManagers : MonoBehaviour
    {
        static PromotSystemManagers instance;

        /// <summary>Whether promotions (more games) are on; false until set.</summary>
        public bool enablePromot = false;

        void Awake()
        {
            instance = this;
        }

        /// <summary>The manager in the scene; one is created when the scene has none.</summary>
        public static PromotSystemManagers Instance()
        {
            if (instance == null)
                instance = FindObjectOfType<PromotSystemManagers>();
            if (instance == null)
                instance = new GameObject("PromotSystemManagers").AddComponent<PromotSystemManagers>();
            return instance;
        }
    }
}
