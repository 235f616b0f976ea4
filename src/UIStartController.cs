using UnityEngine;

// 开始界面: its start button opens the character select screen
public class UIStartController : MonoBehaviour
{
    public GameObject btnStart;

    void Start()
    {
        UIEventListener.Get(btnStart).onClick += UIStartEvent;
    }

    public void UIStartEvent(GameObject go)
    {
        UIController.instance.ShowSelectorLayer();
    }
}
