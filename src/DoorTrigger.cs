/*
 * Opens a door with tweens when a qualifying car enters this trigger and closes it when that car
 * leaves, tracking the state in inOpenFlag so an enter only acts on a closed door and an exit only
 * on an open one. TriggerCondition filters colliders by root layer, non-trigger collider and a
 * name containing "car". ToggleDoorState plays either the named tween group or the tween
 * components in the array.
 */
using UnityEngine;

/// <summary>
/// 触摸门交互脚本
/// </summary>
public class DoorTrigger : MonoBehaviour {

    public string targetLayerName;//目标层级名称

    public string openDoorName;//开门动画名称

    public UITween[] openDoorTweens;//打开门的动画

    public string closeDoorName;//关闭门动画名称

    public UITween[] closeDoorTweens;//关门动画

    public bool inOpenFlag;

    public float maxSpeed = 2f;

    void Start() {

    }
	
    //进入门的触发域
   void OnTriggerEnter(Collider other) {
        if (inOpenFlag == false) {
            if (TriggerCondition(other)) {
                //切换门状态
                ToggleDoorState(true);
                RCCCarControllerV2 car = CarParkGameRule.single.userCar;
                // Only the player's own car, matched through its root transform, is slowed; with
                // maxSpeed 2, a velocity of 5 along x becomes 2 along x and keeps its direction.
                if (other.transform.root == car.transform) {//看看是不是自己的车碰撞进去的
                    Rigidbody rg = car.GetComponent<Rigidbody>();
                    if (rg.velocity.magnitude > maxSpeed) {
                        rg.velocity = rg.velocity.normalized * maxSpeed;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 触发条件
    /// </summary>
    /// <param name="other"></param>
    /// <returns></returns>
    public bool TriggerCondition(Collider other) {
        if (this.enabled) {//自己是否可用
            // The layer is read from the root object while the name check uses the collider's own
            // object, so a child collider whose name contains "car" under a root on the target
            // layer passes.
            if (other.transform.root.gameObject.layer == LayerMask.NameToLayer(targetLayerName) && other.isTrigger == false && other.gameObject.name.Contains("car")) {//是否目标车辆
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 退出门的触发域
    /// </summary>
    /// <param name="other"></param>
    void OnTriggerExit(Collider other) {
        if (inOpenFlag == true) {
            if (TriggerCondition(other)) {
                ToggleDoorState(false);
            }
        }
    }

    /// <summary>
    /// 切换门打开状态
    /// </summary>
    /// <param name="targetState"></param>
    public void ToggleDoorState(bool targetState) {
        inOpenFlag = targetState;
        if (targetState) {//开门TargetState true

            if (!string.IsNullOrEmpty(openDoorName))
                UITween.ShowTween(openDoorName);
            else {
                for (int i = 0; i < openDoorTweens.Length; i++) {
                    openDoorTweens[i].ShowAllThisName();
                }
            }

        }
        else {//关门TargetState false
            if (!string.IsNullOrEmpty(openDoorName))
                UITween.HideTween(openDoorName);
            else {
                for (int i = 0; i < openDoorTweens.Length; i++) {
                    openDoorTweens[i].HideAllThisName();
                }
            }
        }

    }


}
