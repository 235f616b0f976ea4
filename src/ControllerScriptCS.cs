/*
 * Stores what the run's triggers set on the player controller: the lane, the control lock,
 * cable-car start and end points and trigger positions, auto double-jump targets and men-in-black
 * mode. Awake stores the component in the static instance, and Init clears the flags and
 * references without moving anything.
 */
using UnityEngine;

/// <summary>
/// 角色控制 (on Player): keeps what the run's triggers hand it. The runner's movement itself is
/// not part of these scripts.
/// </summary>
public class ControllerScriptCS : MonoBehaviour
{
    public static ControllerScriptCS instance;

    public int currentLane;                 // 0: middle
    public bool isControlLocked;
    public Transform shexian;               // 射线特效
    public Transform lancheM1;              // 缆车起点
    public Transform lancheM2;              // 缆车终点
    public bool isOnLanche;
    public Vector3 lancheTriggerPos;
    public Vector3 getOffTriggerPos;
    public bool autoDoubleJumpTo;
    public Vector3 autoDoubleJumpToPos1;
    public Vector3 autoDoubleJumpToPos2;
    public bool isMenInBlackMode;

    void Awake()
    {
        instance = this;
    }

    public void Init()
    {
        // Init leaves the Vector3 positions as they were; only the lane, the flags and the
        // Transform references are reset.
        currentLane = 0;
        isControlLocked = false;
        shexian = null;
        lancheM1 = null;
        lancheM2 = null;
        isOnLanche = false;
        autoDoubleJumpTo = false;
        isMenInBlackMode = false;
    }

    public void ForceFreshLane(bool toMiddle)
    {
        // With false, the lane is left unchanged.
        if (toMiddle)
            currentLane = 0;
    }

    public void setShexian(Transform effect) { shexian = effect; }
    public void lockAllControl() { isControlLocked = true; }
    public void setLancheM1(Transform point) { lancheM1 = point; }
    public void setLancheM2(Transform point) { lancheM2 = point; }

    // 上缆车
    public void OnTrigger(Vector3 pos)
    {
        isOnLanche = true;
        lancheTriggerPos = pos;
    }

    // 下缆车
    public void getOff()
    {
        // Getting off also lifts the lock that lockAllControl sets.
        isOnLanche = false;
        isControlLocked = false;
    }

    public void OnTrigger1(Vector3 pos)
    {
        getOffTriggerPos = pos;
    }

    public void setAutoDoubleJumpToPos1(Vector3 pos) { autoDoubleJumpToPos1 = pos; }
    public void setAutoDoubleJumpToPos2(Vector3 pos) { autoDoubleJumpToPos2 = pos; }
    public void setStatusAutoDoubleJumpTo(bool status) { autoDoubleJumpTo = status; }

    // 进入黑衣人模式
    public void hasKeyToEnterMenInBlackMode()
    {
        isMenInBlackMode = true;
    }
}
