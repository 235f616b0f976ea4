using UnityEngine;

// 修车厂界面: its back button closes it and calls the callback it was shown with
public class UIFixCarFactory : MonoBehaviour
{
    public delegate void CallBack();
    private CallBack callBack;

    public void Show(CallBack onBack)
    {
        callBack = onBack;
        gameObject.SetActive(true);
    }

    public void UIBack()
    {
        gameObject.SetActive(false);
        if (callBack != null)
            callBack();
    }
}
