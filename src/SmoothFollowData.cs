/*
 * Bundles the tuning values of one camera follow setup into a serializable class, so the values
 * can be edited in the inspector, stored on other components and duplicated with Copy.
 */
using UnityEngine;

[System.Serializable]
public class SmoothFollowData
{
    /// <summary>
    /// 不填写的时候无效果
    /// </summary>
    public string name = "Camera";
    public CameraMotionType motionType;
    public float distance = 10.0f;
    public float distanceDamping = 5.0f;
    public Vector3 rotationVec3Damping = Vector3.one;
    public float singleRotationDamping = 1f;
    public bool usePositionDamping = false;
    public Vector3 positionDamping = Vector3.zero;
    public float distanceScale = 1f;
    public Vector3 angleOffset = Vector3.zero;
    public Vector3 positionOffset = Vector3.zero;
    /// <summary>
    /// 是否主动开启防止穿墙功能
    /// </summary>
    public bool isDetectWall = false;
    public LayerMask cullLayer;
    public bool useJumpRoateEffect = false;
    public float jumpRotateValue = 1f;
    public float jumpMaxAngle = 20f;
    public float jumpMinAngle = -20f;
    public bool useShake = false;  
    /// <summary>
    /// 是否使物体自身持续旋转
    /// </summary>
    public bool useLineRotate = false;
    public Vector3 rotateSpeed;
    /// <summary>
    /// 是否使物体自身持续移动
    /// </summary>
    public bool useLineMove=false;
    public Vector3 lineMoveSpeed;
    /// <summary>
    /// Builds a new instance and assigns every field listed above one by one. Vector3, LayerMask
    /// and the enum are value types and the string is immutable, so the result shares nothing
    /// changeable with the source, and editing a copy's fields leaves the original alone. A field
    /// added to the class must also be added here, or copies get its default value instead.
    /// </summary>
    public SmoothFollowData Copy()
    {
        return new SmoothFollowData {
            name = name,
            motionType = motionType,
            distance = distance, 
            distanceDamping = distanceDamping, 
            rotationVec3Damping = rotationVec3Damping, 
            singleRotationDamping = singleRotationDamping, 
            usePositionDamping = usePositionDamping, 
            positionDamping = positionDamping, 
            distanceScale = distanceScale, 
            angleOffset = angleOffset, 
            positionOffset = positionOffset,
            isDetectWall = isDetectWall,
            cullLayer = cullLayer,
            useJumpRoateEffect = useJumpRoateEffect,
            jumpRotateValue = jumpRotateValue,
            jumpMaxAngle = jumpMaxAngle,
            jumpMinAngle = jumpMinAngle,
            useShake = useShake,
			useLineRotate = useLineRotate,
			rotateSpeed = rotateSpeed, 
			useLineMove = useLineMove,
			lineMoveSpeed =lineMoveSpeed,
        };
    }
}
