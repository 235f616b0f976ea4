/*
 * Holds one guide step at a time and forwards Unity's Update and OnGUI to it each frame. SetGuide
 * exits the old step before the new one is given this manager and entered.
 */
using UnityEngine;

// 新手引导管理: runs the current guide step
public class GuideMgr : MonoBehaviour
{
    public float interval = 3f; // 每一步引导显示的秒数
    public Guide current;

    public float GetInterval()
    {
        return interval;
    }

    // null clears the guide
    public void SetGuide(Guide guide)
    {
        if (current)
            current.OnGuideExit();
        current = guide;
        if (guide)
        {
            guide.guideMgr = this;
            guide.OnGuideEnter();
        }
    }

    void Update()
    {
        if (current)
            current.GuideUpdate();
    }

    void OnGUI()
    {
        if (current)
            current.GuideUI();
    }
}
