using UnityEngine;

// 升级界面, opened over the select screen
public class UILevelup : MonoBehaviour
{
    public void SetActive(bool active)
    {
        gameObject.SetActive(active);
    }

    public void UIBack()
    {
        SetActive(false);
    }
}
