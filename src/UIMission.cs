using UnityEngine;

// 任务界面: CurState tells where it was opened from; opened before a run, back returns to the select screen
public class UIMission : MonoBehaviour
{
    public InGameScriptCS.GameState CurState;

    public void SetActive(bool active)
    {
        gameObject.SetActive(active);
    }

    public void UIBack()
    {
        SetActive(false);
        if (CurState == InGameScriptCS.GameState.GameStart)
            UIController.instance.ShowSelectorLayer();
    }
}
