/// <summary>
/// How a SmoothFollowData moves the camera. SmoothFollow follows its target.
/// </summary>
public enum CameraMotionType
{
    Follow
}
