using System.Collections;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// A small scale punch of its own transform: it grows by punchScale and back over duration
/// seconds. In One mode a play ends after one punch and runs its callback; in Loop mode it punches
/// until the next PlayOnce.
/// </summary>
public class UiAnimation : MonoBehaviour
{
    public enum LopExeMode
    {
        One,
        Loop
    }

    public LopExeMode loop = LopExeMode.One;
    public float duration = 0.5f;
    public float punchScale = 0.2f;

    Vector3 normalScale;
    /// <summary>
    /// Each PlayOnce gets a new id; an older play stops when it sees a newer one.
    /// </summary>
    int playId;

    void Awake()
    {
        normalScale = transform.localScale;
    }

    /// <summary>
    /// ignoreTimeScale runs the play on unscaled time, so it also plays while the game is paused.
    /// </summary>
    public void PlayOnce(UnityAction callback, bool ignoreTimeScale)
    {
        playId++;
        StartCoroutine(Play(playId, callback, ignoreTimeScale));
    }

    IEnumerator Play(int id, UnityAction callback, bool ignoreTimeScale)
    {
        do
        {
            float t = 0;
            while (t < duration)
            {
                yield return null;
                if (id != playId)
                {
                    yield break;
                }
                t += ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
                transform.localScale = normalScale * (1f + punchScale * Mathf.Sin(Mathf.PI * Mathf.Clamp01(t / duration)));
            }
        } while (loop != LopExeMode.One);
        transform.localScale = normalScale;
        if (callback != null)
        {
            callback();
        }
    }
}
