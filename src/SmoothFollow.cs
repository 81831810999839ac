using UnityEngine;

/// <summary>
/// Camera that follows its target each LateUpdate from nowFollowData: it looks at the target
/// (shifted by positionOffset in the target's frame) from distance × distanceScale behind it,
/// turned by angleOffset. The first frame places it there; after that its angles, distance and
/// (with usePositionDamping) position ease toward the wanted ones. isDetectWall keeps it in front
/// of the cullLayer colliders between it and the target, useJumpRoateEffect pitches it by the
/// target's vertical speed, and useLineRotate / useLineMove keep turning / moving it.
/// ShakeCamera adds a fading shake on top while the data's useShake is on.
/// </summary>
public class SmoothFollow : MonoBehaviour
{
    public Transform target;
    public SmoothFollowData nowFollowData = new SmoothFollowData();

    bool placed;
    Vector3 nowAngles;
    float nowDistance;
    Vector3 nowPosition;
    Vector3 lineAngle;
    Vector3 lineOffset;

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
        SmoothFollowData data = nowFollowData;
        float dt = Time.deltaTime;
        if (data.useLineRotate)
        {
            lineAngle += data.rotateSpeed * dt;
        }
        if (data.useLineMove)
        {
            lineOffset += data.lineMoveSpeed * dt;
        }

        Vector3 wantedAngles = (target.rotation * Quaternion.Euler(data.angleOffset)).eulerAngles;
        Rigidbody body = target.GetComponent<Rigidbody>();
        if (data.useJumpRoateEffect && body != null)
        {
            wantedAngles.x += Mathf.Clamp(body.velocity.y * data.jumpRotateValue, data.jumpMinAngle, data.jumpMaxAngle);
        }
        float wantedDistance = data.distance * data.distanceScale;
        if (!placed)
        {
            nowAngles = wantedAngles;
            nowDistance = wantedDistance;
        }
        Vector3 turn = data.rotationVec3Damping * (data.singleRotationDamping * dt);
        nowAngles = new Vector3(Mathf.LerpAngle(nowAngles.x, wantedAngles.x, turn.x), Mathf.LerpAngle(nowAngles.y, wantedAngles.y, turn.y), Mathf.LerpAngle(nowAngles.z, wantedAngles.z, turn.z));
        nowDistance = Mathf.Lerp(nowDistance, wantedDistance, data.distanceDamping * dt);

        Quaternion rot = Quaternion.Euler(nowAngles);
        Vector3 lookAt = target.position + target.rotation * data.positionOffset;
        Vector3 position = lookAt - rot * Vector3.forward * nowDistance + lineOffset;
        if (data.usePositionDamping && placed)
        {
            Vector3 move = data.positionDamping * dt;
            position = new Vector3(Mathf.Lerp(nowPosition.x, position.x, move.x), Mathf.Lerp(nowPosition.y, position.y, move.y), Mathf.Lerp(nowPosition.z, position.z, move.z));
        }
        RaycastHit hit;
        if (data.isDetectWall && Physics.Linecast(lookAt, position, out hit, data.cullLayer.value))
        {
            position = hit.point;
        }
        nowPosition = position;
        placed = true;
        transform.position = position + Shake();
        transform.rotation = Quaternion.Euler(nowAngles + lineAngle);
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
    /// whole units. Nothing happens while the current data's useShake is off.
    /// </summary>
    public void ShakeCamera(float duration, float strength, int vibrato, float randomness, bool snapping)
    {
        if (!nowFollowData.useShake)
        {
            return;
        }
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
