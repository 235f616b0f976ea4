using UnityEngine;

// 道具礼包界面: its back button closes it and calls the callback it was shown with
public class UIPropsGiftBag2 : MonoBehaviour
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
