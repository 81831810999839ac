using UnityEngine;

/// <summary>
/// Base of scene-wide single components: Instance is the live one in the scene, or a new one on
/// its own object when there is none.
/// </summary>
public class wSingleton<T> : MonoBehaviour where T : MonoBehaviour
{
    static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<T>();
            }
            if (instance == null)
            {
                instance = new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return instance;
        }
    }
}
