/*
 * Holds one camera follow setting and applies it to a given SmoothFollow; a context-menu action
 * copies it from a SmoothFollow in the scene.
 */
using UnityEngine;

public class OverrideLanvozaCamera : MonoBehaviour {

	public string cameraName;
	public SmoothFollowData cameraData;

	public void OverrideTargetData(SmoothFollow nowCamera)
	{
		nowCamera.OverrideCamera(cameraData);
	}

	[ContextMenu("获取当前的摄像机信息")]
	public void ReadNowCameraData()
	{
		SmoothFollow nowCamera=FindObjectOfType<SmoothFollow>();
		cameraName=nowCamera.nowFollowData.name;
		cameraData=nowCamera.nowFollowData.Copy();
	}
}
