// Stand-in for Realistic Car Controller (RCC): the car controller's settings and readings the game
// uses, and the helper that gives a car a child object with a set-up AudioSource. It does not drive
// the car: the car moves by its Rigidbody's velocity, which the host sets.
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
public class RCCCarControllerV2 : MonoBehaviour
{
    /// <summary>Steering lock of the front wheels, in degrees.</summary>
    public float steerAngle = 40f;
    /// <summary>Top speed, km/h.</summary>
    public float maxspeed = 180f;
    public bool engineRunning = true;
    public float minEngineRPM = 1000f;
    public float maxEngineRPM = 7000f;

    /// <summary>Speed in km/h, from the Rigidbody's velocity (m/s × 3.6).</summary>
    public float speed { get { return GetComponent<Rigidbody>().velocity.magnitude * 3.6f; } }

    /// <summary>0 with the engine off; otherwise from idle to the top at maxspeed, in step with speed.</summary>
    public float engineRPM
    {
        get { return engineRunning ? Mathf.Lerp(minEngineRPM, maxEngineRPM, speed / maxspeed) : 0f; }
    }

    public void KillOrStartEngine()
    {
        engineRunning = !engineRunning;
    }
}

public static class RCCCreateAudioSource
{
    /// <summary>Adds a child object named audioName to go, holding an AudioSource set up with these values.</summary>
    public static AudioSource NewAudioSource(GameObject go, string audioName, float minDistance, float maxDistance, float volume, AudioClip clip, bool loop, bool playNow, bool destroyAfterFinished)
    {
        GameObject child = new GameObject(audioName);
        child.transform.SetParent(go.transform, false);
        child.transform.localPosition = Vector3.zero;
        AudioSource source = child.AddComponent<AudioSource>();
        source.volume = volume;
        source.clip = clip;
        source.loop = loop;
        if (playNow) source.Play();
        if (destroyAfterFinished) Object.Destroy(child, clip != null ? clip.length : 0f);
        return source;
    }
}
