using UnityEngine;

/// <summary>
/// Camera that follows its target each LateUpdate from nowFollowData: it looks at the target
/// (shifted by positionOffset in the target's frame) from distance × distanceScale behind it,
/// turned by angleOffset. ShakeCamera adds a fading shake on top.
/// </summary>
public class SmoothFollow : MonoBehaviour
{
    public Transform target;
    public SmoothFollowData nowFollowData = new SmoothFollowData();

    float shakeDuration;
    float shakeTime;
    float shakeStrength;
    int shakeVibrato;
    float shakeRandomness;
    bool shakeSnapping;
    float shakeStepTime;
    Vector3 shakeDir = Vector3.right;
    Vector3 shakeOffset;

    void LateUpdate()
    {
        if (target == null)
        {
            return;
        }
        Quaternion rot = target.rotation * Quaternion.Euler(nowFollowData.angleOffset);
        Vector3 lookAt = target.position + target.rotation * nowFollowData.positionOffset;
        transform.position = lookAt - rot * Vector3.forward * (nowFollowData.distance * nowFollowData.distanceScale) + Shake();
        transform.rotation = rot;
    }

    /// <summary>
    /// Switches to a copy of the data, so later edits of the camera (CarBackCameraDeal) do not
    /// change the caller's stored settings.
    /// </summary>
    public void OverrideCamera(SmoothFollowData data)
    {
        nowFollowData = data.Copy();
    }

    /// <summary>
    /// Shakes the camera for duration seconds: vibrato moves per second, each turned up to
    /// randomness degrees from the way back, strength fading to 0; snapping rounds the offset to
    /// whole units.
    /// </summary>
    public void ShakeCamera(float duration, float strength, int vibrato, float randomness, bool snapping)
    {
        shakeDuration = duration;
        shakeTime = duration;
        shakeStrength = strength;
        shakeVibrato = vibrato;
        shakeRandomness = randomness;
        shakeSnapping = snapping;
        shakeStepTime = 0;
    }

    Vector3 Shake()
    {
        if (shakeTime <= 0)
        {
            return Vector3.zero;
        }
        shakeTime -= Time.deltaTime;
        if (shakeTime <= 0)
        {
            return Vector3.zero;
        }
        shakeStepTime -= Time.deltaTime;
        if (shakeStepTime <= 0)
        {
            shakeStepTime = 1f / Mathf.Max(shakeVibrato, 1);
            shakeDir = Quaternion.Euler(Random.Range(-shakeRandomness, shakeRandomness), Random.Range(-shakeRandomness, shakeRandomness), 0) * -shakeDir;
            shakeOffset = shakeDir * shakeStrength * (shakeTime / shakeDuration);
            if (shakeSnapping)
            {
                shakeOffset = new Vector3(Mathf.Round(shakeOffset.x), Mathf.Round(shakeOffset.y), Mathf.Round(shakeOffset.z));
            }
        }
        return shakeOffset;
    }
}
