using UnityEngine;

// 新手引导的一步: the guide manager enters it, updates it each frame and exits it
public abstract class Guide : MonoBehaviour
{
    protected Countdown cd;
    public GuideMgr guideMgr;

    void Awake()
    {
        cd = gameObject.AddComponent<Countdown>();
    }

    public abstract void OnGuideEnter();
    public abstract void OnGuideExit();
    public abstract void GuideUpdate();
    public abstract void GuideUI();
}
