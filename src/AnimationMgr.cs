using UnityEngine;

// 动画管理: the animation of the shown player model
public class AnimationMgr : MonoBehaviour
{
    public static AnimationMgr instance;
    public Animation aPlayer;

    void Awake()
    {
        instance = this;
    }

    public void PlayAnimationByName(string name)
    {
        aPlayer.Play(name);
    }

    public void SetAnimationEnabled(bool enabled)
    {
        aPlayer.enabled = enabled;
    }
}
