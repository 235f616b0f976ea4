/*
 * A single tip panel reached through the static i, which Awake sets. AlertMsg fills the labels,
 * stores the callbacks and shows the panel. Either click hides the panel before calling its stored
 * callback with the clicked button.
 */
using UnityEngine;

// 提示框: a message with an OK button and a close button
public class NGUITip : MonoBehaviour
{
    public static NGUITip i;
    public UILabel labelMsg;
    public UILabel labelOk;
    private BtnClickCall okCall;
    private BtnClickCall cancelCall;

    void Awake()
    {
        i = this;
    }

    public void AlertMsg(string msg, string buttonText, BtnClickCall ok)
    {
        AlertMsg(msg, buttonText, ok, null);
    }

    public void AlertMsg(string msg, string buttonText, BtnClickCall ok, BtnClickCall cancel)
    {
        labelMsg.text = msg;
        labelOk.text = buttonText;
        okCall = ok;
        // Replaces the callbacks of a tip that is still showing, so only the latest AlertMsg's
        // callbacks run.
        cancelCall = cancel;
        gameObject.SetActive(true);
    }

    public void UIClickOk(GameObject button)
    {
        gameObject.SetActive(false);
        if (okCall != null)
            okCall(button);
    }

    public void UIClickCancel(GameObject button)
    {
        gameObject.SetActive(false);
        if (cancelCall != null)
            cancelCall(button);
    }
}
